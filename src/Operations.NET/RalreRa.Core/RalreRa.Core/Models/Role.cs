namespace RalreRa.Core.Models
{
    /// <summary>
    /// A role which permissions can be attached to.
    /// </summary>
    public class Role : BaseModel
	{
		/// <summary>
		/// Role names are compared against this value, in lowercase.
		/// </summary>
		public static string Doctor = "doctor";

		private string _Name;

		/// <summary>
		/// The name of the role.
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
