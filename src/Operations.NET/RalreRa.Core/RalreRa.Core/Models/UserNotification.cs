using System.ComponentModel.DataAnnotations;

namespace RalreRa.Core.Models
{
	/// <summary>
	/// Base class for all user notifcations.
	/// </summary>
	public abstract class UserNotification : BaseModel
	{
		/// <summary>
		/// Subclasses fix this in their constructors, for example "internalchatmessage".
		/// </summary>
		private string _NotificationType;
		private User _From;
		private User _To;

		/// <summary>
		/// A human readble name of the notfication type.
		/// </summary>
		public string NotificationType
		{
			get
			{
				return _NotificationType;
			}
			// The setter is protected so that only subclasses can choose the type. Callers can
			// read it but not change it.
			protected set
			{
				_NotificationType = value;
			}
		}

		/// <summary>
		/// The sender of the notification.
		/// </summary>
		public User From
		{
			get
			{
				return _From;
			}
			set
			{
				_From = value;
			}
		}

		/// <summary>
		/// The receiver of the notification.
		/// </summary>
		public User To
		{
			get
			{
				return _To;
			}
			set
			{
				_To = value;
			}
		}

		/// <summary>
		/// Return the "message" of the notification (the essential part).
		/// </summary>
		/// <returns></returns>
		public abstract string NotificationDetail();

		/// <summary>
		/// Return the related entity ID.
		/// </summary>
		/// <returns></returns>
		public abstract int NotificationDetailId();
	}
}
