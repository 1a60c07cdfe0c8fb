using System;
using alreTro.Sdk.Interfaces;

namespace alreTro.Sdk.AddressBook
{
	/// <summary>
	/// An address book of the account.
	/// </summary>
	[Serializable]
	public class DmAddressBook : IDmAddressBook
	{
		public int Id { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// Whether the address book was just created.
		/// </summary>
		public bool IsNew { get; set; }
	}
}
