/*
 * Notification typed "internalchatvideo" whose detail is the video's Action, or an empty string
 * when no video is set.
 */
using System;

namespace RalreRa.Core.Models
{
	public class InternalChatVideoNotification : InternalChatNotification
	{
		public InternalChatVideoNotification()
		{
			this.NotificationType = "internalchatvideo";
		}

		public override string NotificationDetail()
		{
			return this.InternalChatVideo == null ? "" : this.InternalChatVideo.Action;
		}

		public override int NotificationDetailId()
		{
			// Always -1, because InternalChatVideo has no Id property.
			return -1;
		}
	}
}
