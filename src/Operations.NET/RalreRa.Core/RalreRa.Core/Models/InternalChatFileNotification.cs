/*
 * Notification typed "internalchatfile" whose detail is the attached file's name and id;
 * InternalChatFile must be set before either is read.
 */
namespace RalreRa.Core.Models
{
	public class InternalChatFileNotification : InternalChatNotification
	{
		public InternalChatFileNotification()
		{
			this.NotificationType = "internalchatfile";
		}

		public override string NotificationDetail()
		{
			return this.InternalChatFile.Filename;
		}

		public override int NotificationDetailId()
		{
			return this.InternalChatFile.Id;
		}
	}
}
