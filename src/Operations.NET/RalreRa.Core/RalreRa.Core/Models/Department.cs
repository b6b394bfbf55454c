namespace RalreRa.Core.Models
{
    /// <summary>
    /// A department.
    /// </summary>
    public class Department : BaseModel
    {
		/// <summary>
		/// Nothing in this model limits or checks the name.
		/// </summary>
		private string _Name;

		/// <summary>
		/// The department's name.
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
