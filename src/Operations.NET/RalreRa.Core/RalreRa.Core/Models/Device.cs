using RalreRa.Core.Enums;
using System;

namespace RalreRa.Core.Models
{
    /// <summary>
    /// A Device registered for a user.
    /// </summary>
    public class Device : BaseModel
    {
		/// <summary>
		/// This is nullable, so a device can be stored without an owning user.
		/// </summary>
		private int? _UserId;
		private User _User;
		private string _NotificationToken;
		private string _NotificationNetwork;
		/// <summary>
		/// The client supplies this value, and this class does not enforce its uniqueness.
		/// </summary>
		private string _UniqueId;
		/// <summary>
		/// This is null until a location has been recorded for the device.
		/// </summary>
		private int? _LocationId;
		private Location _Location;
		private Presence _Presence;
		/// <summary>
		/// This is null when no client has been recorded as changing the presence.
		/// </summary>
		private Guid? _PresenceChangedByClient;
		private string _DeviceDescription;
		private DeviceType _DeviceType;
		private DevicePlatform _DevicePlatform;
		private string _Name;

		/// <summary>
		/// The user owning this device.
		/// </summary>
		public int? UserId
		{
			get
			{
				return _UserId;
			}
			set
			{
				_UserId = value;
			}
		}

		/// <summary>
		/// The user owning this device.
		/// </summary>
		public User User
		{
			get
			{
				return _User;
			}
			set
			{
				_User = value;
			}
		}

		/// <summary>
		/// The push noficiation token of the device.
		/// </summary>
		public string NotificationToken
		{
			get
			{
				return _NotificationToken;
			}
			set
			{
				_NotificationToken = value;
			}
		}

		/// <summary>
		/// The push notification network of the device.
		/// </summary>
		public string NotificationNetwork
		{
			get
			{
				return _NotificationNetwork;
			}
			set
			{
				_NotificationNetwork = value;
			}
		}

		/// <summary>
		/// An unique ID, up to the client.
		/// </summary>
		public string UniqueId
		{
			get
			{
				return _UniqueId;
			}
			set
			{
				_UniqueId = value;
			}
		}

		/// <summary>
		/// The last location. This is updated automatically when the user is consuming data. If the user cannot call data or push is not enabled on this device, presumed this will be updated when the app is opened.
		/// </summary>
		public int? LocationId
		{
			get
			{
				return _LocationId;
			}
			set
			{
				_LocationId = value;
			}
		}

		/// <summary>
		/// The last location. This is updated automatically when the user is consuming data. If the user cannot call data or push is not enabled on this device, presumed this will be updated when the app is opened.
		/// </summary>
		public Location Location
		{
			get
			{
				return _Location;
			}
			set
			{
				_Location = value;
			}
		}

		/// <summary>
		/// The presence.
		/// </summary>
		public Presence Presence
		{
			get
			{
				return _Presence;
			}
			set
			{
				_Presence = value;
			}
		}

		/// <summary>
		/// Which client changed the presence status. A client can still make changes without this changing.
		/// </summary>
		public Guid? PresenceChangedByClient
		{
			get
			{
				return _PresenceChangedByClient;
			}
			set
			{
				_PresenceChangedByClient = value;
			}
		}

		/// <summary>
		/// This is free text kept apart from Name. Nothing here ties it to DeviceType or
		/// DevicePlatform.
		/// </summary>
		public string DeviceDescription
		{
			get
			{
				return _DeviceDescription;
			}
			set
			{
				_DeviceDescription = value;
			}
		}
		/// <summary>
		/// When never assigned, these enum properties hold the enum's zero value.
		/// </summary>
		public DeviceType DeviceType
		{
			get
			{
				return _DeviceType;
			}
			set
			{
				_DeviceType = value;
			}
		}
		public DevicePlatform DevicePlatform
		{
			get
			{
				return _DevicePlatform;
			}
			set
			{
				_DevicePlatform = value;
			}
		}

		/// <summary>
		/// A human readable name.
		/// </summary>
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}
	}
}
