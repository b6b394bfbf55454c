namespace RalreRa.Core.Enums
{
	/// <summary>
	/// The kind of a contact.
	/// </summary>
	public enum ContactType
	{
		Personal,
		Business
	}
}
