/*
 * Record of a video event in an internal chat, holding the chat and user ids, the acting user, an
 * Action string and a UniqueId. Unlike the other chat models it derives from no base class, so it
 * has no Id. Its Action becomes the detail text of InternalChatVideoNotification.
 */
using System;

namespace RalreRa.Core.Models
{
	public class InternalChatVideo
	{
		private int _InternalChatId;
		private int _UserId;
		private User _User;
		private string _Action;
		private string _UniqueId;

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

		public string Action
		{
			get
			{
				return _Action;
			}
			set
			{
				_Action = value;
			}
		}

		public string UniqueId
		{
			get
			{
				return _UniqueId;
			}
			set
			{
				_UniqueId = value;
			}
		}
	}
}
