/*
 * Shared base for internal chat notifications. It holds the chat, file, message and video that a
 * notification may refer to. The file, message and video subclasses each read their own one of
 * these. The type string and detail methods come from UserNotification.
 */
namespace RalreRa.Core.Models
{
	public abstract class InternalChatNotification : UserNotification
	{
		private InternalChat _InternalChat;
		private InternalChatFile _InternalChatFile;
		private InternalChatMessage _InternalChatMessage;
		private InternalChatVideo _InternalChatVideo;

		public InternalChat InternalChat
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

		public InternalChatFile InternalChatFile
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

		public InternalChatMessage InternalChatMessage
		{
			get
			{
				return _InternalChatMessage;
			}
			set
			{
				_InternalChatMessage = value;
			}
		}

		public InternalChatVideo InternalChatVideo
		{
			get
			{
				return _InternalChatVideo;
			}
			set
			{
				_InternalChatVideo = value;
			}
		}
	}
}
