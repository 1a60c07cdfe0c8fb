using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Interfaces;
using alreTro.Sdk.InternalFactory;
using AddressBookCommands;

namespace alreTro.Sdk.AddressBook
{
	/// <summary>
	/// The address book operations, and the conversion of the service's address book type.
	/// </summary>
	public sealed class DmAddressBookFactory : BaseFactory
	{
		internal DmAddressBookFactory(DmService service) : base(service)
		{
		}

		/// <summary>
		/// Creates the address book; returns it with the id the service gave it.
		/// </summary>
		public DmAddressBook Create(IDmAddressBook addressBook)
		{
			return Run(new CreateAddressBookCommand(Api, addressBook));
		}

		/// <summary>
		/// Converts the service's address book.
		/// </summary>
		internal DmAddressBook CreateAddressBook(APIAddressBook apiAddressBook)
		{
			return new DmAddressBook
			{
				Id = apiAddressBook.ID,
				Name = apiAddressBook.Name
			};
		}
	}
}
