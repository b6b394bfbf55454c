/*
 * Checks computed members of session, chat notification and waiting-room models: when a session
 * counts as active, the type, detail and ID each notification reports, and the channel a chat and
 * a chat request name.
 */
using System;
using RalreRa.Core.Models;
using RalreRa.Core.Models.WaitingRoom;
using Xunit;

namespace RalreRa.Core.Tests
{
	public class ModelTests
	{
		[Fact]
		public void SessionIsActiveWithoutStartOrWithinFiveMinutesOfItsUtcStart()
		{
			// A session with no start time counts as active.
			Assert.True(new Session().IsActive);
			var zone = Environment.GetEnvironmentVariable("TZ");
			try
			{
				// A server whose local time is nine hours ahead of UTC
				Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
				// Clearing the cache makes the local zone be read again from the new value;
				// finally clears it once more after restoring the old one.
				TimeZoneInfo.ClearCachedData();
				// Start times are UTC: four minutes ahead lies inside the five-minute window and
				// one hour ahead lies outside it.
				Assert.True(new Session { StartTime = DateTime.UtcNow.AddMinutes(4) }.IsActive);
				Assert.False(new Session { StartTime = DateTime.UtcNow.AddHours(1) }.IsActive);
			}
			finally
			{
				Environment.SetEnvironmentVariable("TZ", zone);
				TimeZoneInfo.ClearCachedData();
			}
		}

		[Fact]
		public void ChatNotificationsGiveTheirTypeDetailAndId()
		{
			var file = new InternalChatFileNotification { InternalChatFile = new InternalChatFile { Id = 4, Filename = "scan.png" } };
			var message = new InternalChatMessageNotification { InternalChatMessage = new InternalChatMessage { Id = 5, Text = "Hello" } };
			var video = new InternalChatVideoNotification { InternalChatVideo = new InternalChatVideo { Action = "start" } };

			Assert.Equal(new object[] { "internalchatfile", "scan.png", 4 }, new object[] { file.NotificationType, file.NotificationDetail(), file.NotificationDetailId() });
			Assert.Equal(new object[] { "internalchatmessage", "Hello", 5 }, new object[] { message.NotificationType, message.NotificationDetail(), message.NotificationDetailId() });
			// The video notification reports -1 as its ID, as it also does with no video at all in
			// the next test.
			Assert.Equal(new object[] { "internalchatvideo", "start", -1 }, new object[] { video.NotificationType, video.NotificationDetail(), video.NotificationDetailId() });
		}

		[Fact]
		public void VideoNotificationWithoutVideoHasAnEmptyDetail()
		{
			var video = new InternalChatVideoNotification();
			Assert.Equal("", video.NotificationDetail());
			Assert.Equal(-1, video.NotificationDetailId());
		}

		[Fact]
		public void WaitingRoomChannelsNameTheChat()
		{
			var id = Guid.NewGuid();
			Assert.Equal("/waitingroom/chat/" + id, new Chat { Id = id }.Channel);
			Assert.Equal("/waitingroom/chat/" + id, new ChatRequest { ChatId = id }.Channel);
		}
	}
}
