/*
 * Tests that rest on process-wide state a host sets at start: JSON serialization settings, the
 * thread principal, the chat file scheme, domain and root folder, and the AES key. Each test sets
 * or restores what it changes, and the chat file test decrypts its link tokens with the same key
 * to check what they carry.
 */
using System;
using System.Buffers.Text;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RalreRa.Core.Cryptography;
using RalreRa.Core.Models;
using RalreRa.Core.Serialization;
using RalreRa.Core.Web;
using Xunit;

namespace RalreRa.Core.Tests
{
	/// <summary>
	/// The jobs that rest on what a host sets at start: JSON settings, the principal, the chat file settings and the AES key.
	/// They share that process-wide state, so they stay in this one class.
	/// </summary>
	public class HostTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with the unauthenticated
		/// principal policy and initialized serialization settings.
		/// </summary>
		public HostTests()
		{
			AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.UnauthenticatedPrincipal);
			SerializationSettings.Initialize();
		}

		[Fact]
		public void EntitiesSerializeWithUtcDatesNoLoopsAndNoSecrets()
		{
			var user = new User { Id = 3, Username = "ann", Password = "p", ConfirmPassword = "p", PasswordHash = "h", ClaimCode = "c",
				ResetRequested = true, ResetRequestedOn = DateTime.UtcNow, ResetRequestedFromIP = "127.0.0.1" };
			// The start time is built without a kind; the asserted output keeps the same clock
			// time with a Z and no fraction, so it is written as UTC without shifting and its 123
			// ms are dropped.
			var session = new Session { Id = 5, UserId = 3, User = user, Name = "Weekly", StartTime = new DateTime(2026, 12, 11, 9, 30, 15, 123) };
			session.Participants = new List<Participant> { new Participant { Id = 1, UserId = 3, User = user, SessionId = 5, Session = session } };

			var json = JsonConvert.SerializeObject(session);

			Assert.Contains("\"StartTime\":\"2026-12-11T09:30:15Z\"", json);
			var parsed = JObject.Parse(json);
			Assert.Equal("Weekly", (string)parsed["Name"]);
			Assert.False((bool)parsed["IsMine"]);
			// The participant's link back to the session is left out, cutting the loop, while the
			// participant's user is still written.
			Assert.Null(parsed["Participants"][0]["Session"]);
			Assert.Equal("ann", (string)parsed["Participants"][0]["User"]["Username"]);
			var written = (JObject)parsed["User"];
			foreach (var secret in new[] { "Password", "ConfirmPassword", "PasswordHash", "ClaimCode", "SendClaimAccountEmail", "ResetRequested", "ResetRequestedOn", "ResetRequestedFromIP" })
			{
				Assert.False(written.ContainsKey(secret), secret);
			}
		}

		[Fact]
		public void PropertyTrackingListsExactlyThePropertiesTheBodyHeld()
		{
			var resolver = new PropertyTrackingContractResolver();
			var user = JsonConvert.DeserializeObject<User>("{\"DisplayName\":\"Ann\",\"Language\":\"fr\",\"TrackLocation\":false}",
				new JsonSerializerSettings { ContractResolver = resolver });

			Assert.Equal("Ann", user.DisplayName);
			Assert.Equal(new[] { "DisplayName", "Language", "TrackLocation" }, resolver.GetSpecifiedProperties());
		}

		[Fact]
		public void SessionIsMineOnlyForTheMWIdentityOfItsUser()
		{
			var session = new Session { UserId = 7 };
			// The principal is per thread and the policy process-wide, so both are restored in
			// finally even when an assert fails.
			var previous = Thread.CurrentPrincipal;
			try
			{
				Thread.CurrentPrincipal = new GenericPrincipal(new MWIdentity { UserID = 7 }, null);
				Assert.True(session.IsMine);
				Thread.CurrentPrincipal = new GenericPrincipal(new MWIdentity { UserID = 8 }, null);
				Assert.False(session.IsMine);
				Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("ann"), null);
				Assert.False(session.IsMine);
				// Under NoPrincipal, clearing the principal leaves it null rather than a default
				// made from the policy, so the null case is really reached.
				AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.NoPrincipal);
				Thread.CurrentPrincipal = null;
				Assert.False(session.IsMine);
			}
			finally
			{
				AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.UnauthenticatedPrincipal);
				Thread.CurrentPrincipal = previous;
			}
		}

		[Fact]
		public void ChatFileLivesUnderTheRootFolderAndLinksWithAnEncryptedToken()
		{
			var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			InternalChatFile.Scheme = "https";
			InternalChatFile.Domain = "chat.example";
			InternalChatFile.RootFolder = root;
			// A fresh 32-byte key lets the test decrypt the tokens itself.
			AES.Key = RandomNumberGenerator.GetBytes(32);
			try
			{
				var file = new InternalChatFile { Id = 42, UniqueIdentifier = "f00d", Filename = "scan.png" };

				Assert.Equal(Path.Combine(root, "InternalChatFiles", "f00d", "scan.png"), file.FullPathOnDisk);
				// The folder exists once the path has been read, which is why finally deletes the
				// whole temporary root.
				Assert.True(Directory.Exists(Path.Combine(root, "InternalChatFiles")));
				Assert.Equal("image/png", file.MimeType);
				// A file with no name gives an empty MIME type.
				Assert.Equal("", new InternalChatFile().MimeType);

				// The links are read between two clock readings, so the time inside each token
				// must fall in that range.
				var before = DateTime.UtcNow;
				var links = new[] { file.Url, file.ThumbnailUrl };
				var after = DateTime.UtcNow;
				Assert.EndsWith("?view=true", links[0]);
				Assert.EndsWith("?thumbnail=true", links[1]);
				foreach (var link in links)
				{
					var match = Regex.Match(link, "^https://chat\\.example/rest\\.ashx/v1/internalchatfiles/([A-Za-z0-9_-]+)\\?");
					Assert.True(match.Success, link);
					var token = Base64Url.DecodeFromChars(match.Groups[1].Value);
					string[] plain;
					using (var aes = Aes.Create())
					{
						aes.Key = AES.Key;
						// The first 16 bytes are the IV and the rest the ciphertext; the plain
						// text splits on the bar into the ID and the round-trip time.
						plain = Encoding.UTF8.GetString(aes.DecryptCbc(token.AsSpan(16), token.AsSpan(0, 16))).Split('|');
					}
					Assert.Equal("42", plain[0]);
					Assert.InRange(DateTime.Parse(plain[1], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind), before, after);
				}
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}
	}
}
