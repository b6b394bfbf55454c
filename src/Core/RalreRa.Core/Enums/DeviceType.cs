namespace RalreRa.Core.Enums
{
	/// <summary>
	/// The kind of a device registered for a user.
	/// </summary>
	public enum DeviceType
	{
		Unknown,
		Phone,
		Tablet,
		Desktop,
		Glasses
	}
}
