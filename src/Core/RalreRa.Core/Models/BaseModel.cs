namespace RalreRa.Core.Models
{
	/// <summary>
	/// Base class of every entity.
	/// </summary>
	public abstract class BaseModel
	{
		/// <summary>
		/// The entity's ID.
		/// </summary>
		public int Id { get; set; }
	}
}
