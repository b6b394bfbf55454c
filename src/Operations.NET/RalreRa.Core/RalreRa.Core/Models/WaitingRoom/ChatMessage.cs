/*
 * A message in a waiting-room chat. It is linked to its Chat by the Guid ChatId and carries
 * optional sender information and text.
 */
using System;

namespace RalreRa.Core.Models.WaitingRoom
{
	public class ChatMessage : BaseModel
	{
		private Guid _ChatId;
		private Chat _Chat;
		private int? _UserId;
		private User _User;
		private string _Text;

		public Guid ChatId
		{
			get
			{
				return _ChatId;
			}
			set
			{
				_ChatId = value;
			}
		}

		public virtual Chat Chat
		{
			get
			{
				return _Chat;
			}
			set
			{
				_Chat = value;
			}
		}

		/// <summary>
		/// Nullable, so a message can be stored with no linked user.
		/// </summary>
		public int? UserId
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

		public string Text
		{
			get
			{
				return _Text;
			}
			set
			{
				_Text = value;
			}
		}
	}
}
