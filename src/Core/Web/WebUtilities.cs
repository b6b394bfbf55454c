using HeyRed.Mime;

namespace RalreRa.Core.Web
{
	/// <summary>
	/// Web helpers.
	/// </summary>
	public static class WebUtilities
	{
		/// <summary>
		/// Gets the MIME type of a file extension, e.g. "image/png" for ".png".
		/// </summary>
		/// <param name="extension">The extension, with or without its dot.</param>
		/// <returns>The MIME type; "application/octet-stream" when unknown.</returns>
		public static string GetMimeType(string extension)
		{
			return MimeTypesMap.GetMimeType(extension);
		}
	}
}
