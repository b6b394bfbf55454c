namespace RalreRa.Core.Models
{
	/// <summary>
	/// The company a user belongs to.
	/// </summary>
	public class Company : BaseModel
	{
	}
}
