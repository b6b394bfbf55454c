namespace RalreRa.Core.Models
{
	/// <summary>
	/// A group of users.
	/// </summary>
	public class Group : BaseModel
	{
	}
}
