using System;
using System.Buffers.Text;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RalreRa.Core.Cryptography
{
	/// <summary>
	/// AES encryption of the tokens handed out in URLs.
	/// </summary>
	public static class AES
	{
		/// <summary>
		/// The AES key (16, 24 or 32 bytes), set by the host at start.
		/// </summary>
		public static byte[] Key
		{
			get; set;
		}

		/// <summary>
		/// Encrypts an ID and a time into a token that is safe in a URL path.
		/// The token is the random IV followed by the AES-CBC encryption of "{id}|{time:o}", in base64url.
		/// </summary>
		/// <param name="id">The ID.</param>
		/// <param name="time">The time.</param>
		/// <returns>The token.</returns>
		public static string GenerateIDToken(int id, DateTime time)
		{
			using (var aes = Aes.Create())
			{
				aes.Key = Key;
				var plain = Encoding.UTF8.GetBytes(string.Format("{0}|{1:o}", id, time));
				return Base64Url.EncodeToString(aes.IV.Concat(aes.EncryptCbc(plain, aes.IV)).ToArray());
			}
		}
	}
}
