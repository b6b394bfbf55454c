/*
 * Holds a patient's request for a waiting-room chat. It records contact details, the question
 * asked, and flags for video support, SMS delivery and whether the request has been handled.
 */
using System;

namespace RalreRa.Core.Models.WaitingRoom
{
	/// <summary>
	/// A chat created by a patient.
	/// </summary>
	public class ChatRequest : BaseModel
	{
		private string _Name;
		private string _Email;
		private string _Question;
		private string _IpAddress;
		private bool _IsVideoSupported;
		private bool _IsHandled;
		private bool _IsSMS;
		private string _TargetPhoneNumber;
		private Guid _ChatId;
		private Chat _Chat;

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

		public string Email
		{
			get
			{
				return _Email;
			}
			set
			{
				_Email = value;
			}
		}

		public string Question
		{
			get
			{
				return _Question;
			}
			set
			{
				_Question = value;
			}
		}

		public string IpAddress
		{
			get
			{
				return _IpAddress;
			}
			set
			{
				_IpAddress = value;
			}
		}

		public bool IsVideoSupported
		{
			get
			{
				return _IsVideoSupported;
			}
			set
			{
				_IsVideoSupported = value;
			}
		}

		public bool IsHandled
		{
			get
			{
				return _IsHandled;
			}
			set
			{
				_IsHandled = value;
			}
		}

		public bool IsSMS
		{
			get
			{
				return _IsSMS;
			}
			set
			{
				_IsSMS = value;
			}
		}

		public string TargetPhoneNumber
		{
			get
			{
				return _TargetPhoneNumber;
			}
			set
			{
				_TargetPhoneNumber = value;
			}
		}

		/// <summary>
		/// Links the request to its waiting-room Chat by Guid, matching Chat.Id.
		/// </summary>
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
		/// Built from ChatId rather than the Chat navigation property, so it works when Chat is not
		/// loaded. It yields the same path as Chat.Channel: "/waitingroom/chat/" followed by the
		/// Guid in its default hyphenated form.
		/// </summary>
		public string Channel
		{
			get
			{
				return string.Format("/waitingroom/chat/{0}", this.ChatId);
			}
		}
	}
}
