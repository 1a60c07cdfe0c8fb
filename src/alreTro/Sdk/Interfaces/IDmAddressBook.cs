namespace alreTro.Sdk.Interfaces
{
	/// <summary>
	/// An address book: a named list of contacts.
	/// </summary>
	public interface IDmAddressBook
	{
		int Id { get; set; }

		string Name { get; set; }

		bool IsNew { get; set; }
	}
}
