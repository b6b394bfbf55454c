using RalreRa.Core.Cryptography;
using RalreRa.Core.Web;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace RalreRa.Core.Models
{
	/// <summary>
	/// A file attachment in a chat.
	/// </summary>
	public class InternalChatFile : BaseModel
	{
		/// <summary>
		/// Subfolder of RootFolder that holds every chat file. Each file sits under its own
		/// UniqueIdentifier folder below it.
		/// </summary>
		private static string INTERNAL_CHAT_FILES_FOLDER = "InternalChatFiles";

		private string _url;
		private string _thumbnailUrl;

		/// <summary>
		/// Internal RalreRa domain.
		/// </summary>
		public static string Domain
		{
			get; set;
		}

		public static string Scheme
		{
			get; set;
		}

		/// <summary>
		/// Location containing all files.
		/// </summary>
		public static string RootFolder
		{
			get; set;
		}

		/// <summary>
		/// Get the full path on disk for a file.
		/// </summary>
		/// <param name="file"></param>
		/// <returns></returns>
		public static string GetInternalChatFilePath(InternalChatFile file)
		{
			// RootFolder must be set before this runs. The folder is created on demand, so even
			// reading FullPathOnDisk can create a directory.
			var root = Path.Combine(RootFolder, INTERNAL_CHAT_FILES_FOLDER);
			if (!Directory.Exists(root))
			{
				Directory.CreateDirectory(root);
			}

			// A null identifier or filename becomes empty, giving root or root/identifier.
			// Example: root "files", identifier "abc", name "a.pdf" gives
			// files/InternalChatFiles/abc/a.pdf.
			return Path.Combine(root, file.UniqueIdentifier ?? string.Empty, file.Filename ?? string.Empty);
		}

		private int _InternalChatId;
		private InternalChat _InternalChat;
		private int _UserId;
		private User _User;
		private string _Filename;
		private long _SizeInBytes;
		private string _UniqueIdentifier;

		/// <summary>
		/// The chat this file belongs to.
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

		/// <summary>
		/// The original filename of the uploaded file.
		/// </summary>
		public string Filename
		{
			get
			{
				return _Filename;
			}
			set
			{
				_Filename = value;
			}
		}

		/// <summary>
		/// The path on disk to the file.
		/// </summary>
		[JsonIgnore]
		public string FullPathOnDisk
		{
			get
			{
				// This getter has a side effect through GetInternalChatFilePath. JsonIgnore keeps
				// serialization from triggering it.
				return GetInternalChatFilePath(this);
			}
		}

		/// <summary>
		/// The file size on disk.
		/// </summary>
		public long SizeInBytes
		{
			get
			{
				return _SizeInBytes;
			}
			set
			{
				_SizeInBytes = value;
			}
		}

		/// <summary>
		/// A unique identifier.
		/// </summary>
		[StringLength(48)]
		public string UniqueIdentifier
		{
			get
			{
				return _UniqueIdentifier;
			}
			set
			{
				_UniqueIdentifier = value;
			}
		}

		public string MimeType
		{
			get
			{
				if (!string.IsNullOrEmpty(Filename))
				{
					// The extension includes the leading dot, for example ".pdf". A name without
					// one passes an empty string.
					return WebUtilities.GetMimeType(Path.GetExtension(Filename));
				}
				else return string.Empty;
			}
		}

		/// <summary>
		/// Location of resource.
		/// </summary>
		public string Url
		{
			get
			{
				// The URL is built once per instance and cached. The token keeps the time and Id
				// of the first read, so Id must be set before anything reads Url.
				if (string.IsNullOrEmpty(_url))
				{
					var token = AES.GenerateIDToken(Id, DateTime.UtcNow);
					_url = string.Format("{0}://{1}/rest.ashx/v1/internalchatfiles/{2}?view=true", Scheme, Domain, token);
				}
				return _url;
			}
		}

		/// <summary>
		/// Location of thumbnail.
		/// </summary>
		public string ThumbnailUrl
		{
			get
			{
				if (string.IsNullOrEmpty(_thumbnailUrl))
				{
					// This token is separate from Url's, with its own timestamp, and is cached the
					// same way.
					var token = AES.GenerateIDToken(Id, DateTime.UtcNow);
					_thumbnailUrl = string.Format("{0}://{1}/rest.ashx/v1/internalchatfiles/{2}?thumbnail=true", Scheme, Domain, token);
				}
				return _thumbnailUrl;
			}
		}
	}
}
