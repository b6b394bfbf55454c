using System.Collections.Generic;

namespace RalreRa.Core.Models
{
    /// <summary>
    /// A participant in a chat with another user. This is used instead of ICollection because EntityFramework is buggy.
    /// </summary>
    public class InternalChatParticipant : BaseModel
	{
		/// <summary>
		/// Each foreign key id is paired with a virtual navigation property. Virtual lets Entity
		/// Framework substitute lazy-loading proxies. This class does not prevent the same user
		/// being added twice to one chat.
		/// </summary>
		private int _InternalChatId;
		private InternalChat _InternalChat;
		private int _UserId;
		private User _User;

		/// <summary>
		/// The chat this participant is added to.
		/// </summary>
		public int InternalChatId
		{
			get
			{
				return _InternalChatId;
			}
			set
			{
				_InternalChatId = value;
			}
		}

		/// <summary>
		/// The chat this participant is added to.
		/// </summary>
		public virtual InternalChat InternalChat
		{
			get
			{
				return _InternalChat;
			}
			set
			{
				_InternalChat = value;
			}
		}

		/// <summary>
		/// The user who got added to the chat.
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
		/// The user who got added to the chat.
		/// </summary>
		public virtual User User
		{
			get
			{
				return _User;
			}
			set
			{
				_User = value;
			}
		}
	}
}
