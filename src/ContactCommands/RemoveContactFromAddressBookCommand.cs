/*
 * Removes one contact, identified only by email, from an address book through the web service, and
 * yields true when the call ends without error. ThreadPoolExecute starts the call with the service
 * credentials and CallComplete as callback. CallComplete ends it and reports the outcome.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using App.Errors;
using CommandCore;

namespace ContactCommands
{
	/// <summary>
	/// Removes a contact from an Address Book
	/// </summary>
	internal sealed class RemoveContactFromAddressBookCommand : AsyncCommand<Boolean>
	{
		#region Fields

		private readonly int addressBookId;

		private readonly String contactEmail;

		/// <summary>
		/// Both flags are passed unchanged to the service call, which decides their effect.
		/// </summary>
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
				// The End call raises any fault from the remote call, and success carries no data,
				// so completion is reported simply as true.
				Service.WsService.Proxy.EndRemoveContactFromAddressBook(result);
				CommandComplete(true);
			}
			catch (SoapException soapException)
			{
				// SOAP faults become coded exceptions, while other exceptions are logged and
				// passed on unchanged.
				HandleFailure(DmExceptionFactory.CreateCodedException("RemoveContactFromAddressBookCommand Failed", soapException));
			}
			catch (Exception e)
			{
				Logger.LogException("Unexpected Error", e);
				HandleFailure(e);
			}
		}
		#endregion // End of Methods > Begin

		#region Methods > Other

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ThreadPoolExecute(Object stateObject)
		{
			// Only Email is set on the contact sent, so the service has to locate the contact by
			// address.
			APIContact apiContact = new APIContact();
			apiContact.Email = contactEmail;

			Service.WsService.Proxy.BeginRemoveContactFromAddressBook(Service.WsService.UserName, Service.WsService.Password, apiContact, addressBookId, hardRemove, removeFromDatabase, CallComplete, null);
		}
		#endregion // End of Methods > Other
	}
}
