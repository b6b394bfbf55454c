namespace RalreRa.Core.Models
{
    /// <summary>
    /// A location.
    /// </summary>
    public class Location : BaseModel
    {
		private int _UserId;
		private int _DeviceId;
		/// <summary>
		/// Decimal keeps coordinates free of binary floating-point rounding. Ranges such as ±90 and
		/// ±180 are not enforced here.
		/// </summary>
		private decimal _Latitude;
		private decimal _Longitude;
		private string _HumanReadable;
		/// <summary>
		/// This defaults to 0 and is never changed by this class.
		/// </summary>
		private int _Hits;

		/// <summary>
		/// The user owning this location.
		/// </summary>
		public int UserId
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
		/// The device the user had the Lorviren app running on when the location was reported.
		/// </summary>
		public int DeviceId
		{
			get
			{
				return _DeviceId;
			}
			set
			{
				_DeviceId = value;
			}
		}

		/// <summary>
		/// Latitude.
		/// </summary>
		public decimal Latitude
		{
			get
			{
				return _Latitude;
			}
			set
			{
				_Latitude = value;
			}
		}

		/// <summary>
		/// Longitude.
		/// </summary>
		public decimal Longitude
		{
			get
			{
				return _Longitude;
			}
			set
			{
				_Longitude = value;
			}
		}

		/// <summary>
		/// Human readable name (if available).
		/// </summary>
		public string HumanReadable
		{
			get
			{
				return _HumanReadable;
			}
			set
			{
				_HumanReadable = value;
			}
		}

		/// <summary>
		/// Number of times (within one entry) that this location had been updated (if recently updated).
		/// </summary>
		public int Hits
		{
			get
			{
				return _Hits;
			}
			set
			{
				_Hits = value;
			}
		}
	}
}
