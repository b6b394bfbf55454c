namespace RalreRa.Core.Models
{
    /// <summary>
    /// An invitation for users to create a new chat.
    /// </summary>
    public class InternalChatInvitation : BaseModel
	{
		/// <summary>
		/// Only the inviting user is recorded on the invitation.
		/// </summary>
		private int _UserId;

		/// <summary>
		/// The user who made the invitation.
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
	}
}
