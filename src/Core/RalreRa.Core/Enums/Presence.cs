namespace RalreRa.Core.Enums
{
	/// <summary>
	/// The presence status of a user or a device.
	/// </summary>
	public enum Presence
	{
		Offline,
		Online,
		Away,
		Busy
	}
}
