/*
 * Notification typed "internalchatmessage" whose detail is the message text and id;
 * InternalChatMessage must be set before either is read.
 */
namespace RalreRa.Core.Models
{
	public class InternalChatMessageNotification : InternalChatNotification
	{
		public InternalChatMessageNotification()
		{
			this.NotificationType = "internalchatmessage";
		}

		public override string NotificationDetail()
		{
			return this.InternalChatMessage.Text;
		}

		public override int NotificationDetailId()
		{
			return this.InternalChatMessage.Id;
		}
	}
}
