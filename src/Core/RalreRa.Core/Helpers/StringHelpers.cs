using System;
using System.Linq;
using System.Security.Cryptography;

namespace RalreRa.Core.Helpers
{
	/// <summary>
	/// String helpers class
	/// </summary>
	public class StringHelpers
	{
		private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();
		
		/// <summary>
		/// Generates a random string with the given number of numeric characters
		/// </summary>
		/// <returns>The random number string.</returns>
		/// <param name="size">Size.</param>
		public static string RandomNumberString(int size)
		{
			const string chars = "0123456789";
			// Each of the size digits comes from its own draw. A size of 0 gives an empty string.
			return new string(Enumerable.Repeat(chars, size)
			   .Select(s => s[NextIndex(s.Length)]).ToArray());
		}

		private static int NextIndex(int max)
		{
			// limit is the largest multiple of max that fits in a byte. Redrawing bytes at or
			// above it keeps every remainder equally likely: for max 10, limit is 250, and 250–255
			// are redrawn. A max of 0 throws.
			int limit = 256 - (256 % max);
			byte[] buffer = new byte[1];
			do
			{
				random.GetBytes(buffer);
			} while (buffer[0] >= limit);
			return buffer[0] % max;
		}
	}
}
