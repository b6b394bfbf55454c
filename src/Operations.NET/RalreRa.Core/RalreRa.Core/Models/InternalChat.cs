using System.Collections.Generic;

namespace RalreRa.Core.Models
{
    /// <summary>
    /// A chat with another user.
    /// </summary>
    public class InternalChat : BaseModel
    {
		/// <summary>
		/// These are plain user ids, not navigation properties. Since they are not nullable, a
		/// missing participant can only show up as 0, the default.
		/// </summary>
		private int _User1;
		private int _User2;
		private ICollection<InternalChatMessage> _InternalChatMessages;

		/// <summary>
		/// First participant, if any.
		/// </summary>
		public int User1
		{
			get
			{
				return _User1;
			}
			set
			{
				_User1 = value;
			}
		}

		/// <summary>
		/// Second participant, if any.
		/// </summary>
		public int User2
		{
			get
			{
				return _User2;
			}
			set
			{
				_User2 = value;
			}
		}

		/// <summary>
		/// Messages sent in the chat.
		/// </summary>
		public virtual ICollection<InternalChatMessage> InternalChatMessages
		{
			// This is null until it is assigned or loaded.
			get
			{
				return _InternalChatMessages;
			}
			set
			{
				_InternalChatMessages = value;
			}
		}
	}
}
