namespace RalreRa.Core.Enums
{
	/// <summary>
	/// The platform the app runs on, on a device.
	/// </summary>
	public enum DevicePlatform
	{
		Unknown,
		iOS,
		Android,
		Windows,
		Web
	}
}
