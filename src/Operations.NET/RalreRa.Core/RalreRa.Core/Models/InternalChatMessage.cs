namespace RalreRa.Core.Models
{
    /// <summary>
    /// A message sent in a chat.
    /// </summary>
    public class InternalChatMessage : BaseModel
    {
		private int _InternalChatId;
		private InternalChat _InternalChat;
		private int _UserId;
		private User _User;
		private string _Text;
		private int? _InternalChatFileId;
		private InternalChatFile _InternalChatFile;

		/// <summary>
		/// The chat this message was sent in.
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
		/// The chat this message was sent in.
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
		/// User who send message.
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
		/// User who send message.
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

		/// <summary>
		/// The internal file attachment
		/// </summary>
		public int? InternalChatFileId
		{
			get
			{
				return _InternalChatFileId;
			}
			set
			{
				_InternalChatFileId = value;
			}
		}

		/// <summary>
		/// The internal file attachment
		/// </summary>
		public virtual InternalChatFile InternalChatFile
		{
			get
			{
				return _InternalChatFile;
			}
			set
			{
				_InternalChatFile = value;
			}
		}
	}
}
