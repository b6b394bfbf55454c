namespace RalreRa.Core.Models
{
	/// <summary>
	/// Base class of the invitation binding models.
	/// </summary>
	public abstract class BaseInvitationModel
	{
	}
}
