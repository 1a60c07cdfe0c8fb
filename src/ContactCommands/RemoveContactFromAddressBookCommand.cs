using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using Hd7MqlojdHZQFak4ySh;
using WebIVQXwUmUb7vJN7N;

namespace ContactCommands
{
	/// <summary>
	/// Removes a contact from an Address Book
	/// </summary>
	internal sealed class RemoveContactFromAddressBookCommand : CommandBase<Boolean>
	{
		#region Fields

		private readonly int addressBookId;

		private readonly String contactEmail;

		private readonly bool hardRemove;

		private readonly bool removeFromDatabase;

		#endregion // End of Fields

		#region Construction/Destruction

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RemoveContactFromAddressBookCommand(DmService service, int addressBookId, String contactEmail, bool hardRemove, bool removeFromDatabase) : base(service, "RemoveContactFromAddressBookCommand")
		{
			this.addressBookId = addressBookId;
			this.contactEmail = contactEmail;
			this.hardRemove = hardRemove;
			this.removeFromDatabase = removeFromDatabase;
		}

		#endregion // End of Construction/Destruction

		#region Methods > Begin

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				ServiceContext.WsService.Proxy.EndRemoveContactFromAddressBook(result);
				CommandComplete(true);
			}
			catch (SoapException soapException)
			{
				CommandFailed(ErrorFactory.ServerErrorString("RemoveContactFromAddressBookCommand Failed", soapException));
			}
			catch (Exception e)
			{
				Logger.Error("Unexpected Error", e);
				CommandFailed(e);
			}
		}
		#endregion // End of Methods > Begin

		#region Methods > Other

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ThreadPoolExecute(Object stateObject)
		{
			APIContact apiContact = new APIContact();
			apiContact.Email = contactEmail;

			ServiceContext.WsService.Proxy.BeginRemoveContactFromAddressBook(ServiceContext.WsService.UserName, ServiceContext.WsService.Password, apiContact, addressBookId, hardRemove, removeFromDatabase, CallComplete, null);
		}
		#endregion // End of Methods > Other
	}
}
