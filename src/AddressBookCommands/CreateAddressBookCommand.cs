using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.AddressBook;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Interfaces;
using App.Errors;
using CommandCore;

namespace AddressBookCommands
{
	/// <summary>
	/// Creates an Address Book.
	/// </summary>
	/// <remarks>
	/// This command will return a <see cref="DmAddressBook"/>.
	/// </remarks>
	internal sealed class CreateAddressBookCommand : AsyncCommand<DmAddressBook>
	{
		#region Fields

		/// <summary>
		/// Contains the address book used to create the new address book.
		/// </summary>
		private readonly IDmAddressBook addressBook;
		#endregion // End of Fields

		#region Construction/Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="CreateAddressBookCommand"/> class.
		/// </summary>
		/// <param name="service">The service in which the command is being performed.</param>
		/// <param name="addressBookToCreate">The address book to create.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CreateAddressBookCommand(DmService service, IDmAddressBook addressBookToCreate) : base(service, "CreateAddressBookCommand")
		{
			// The interface is kept as passed; only its Name and Id are read, and only when the
			// request is sent.
			this.addressBook = addressBookToCreate;
		}

		#endregion // End of Construction/Destruction

		#region Methods > Begin

		/// <summary>
		/// Completes the command asynchronously.
		/// </summary>
		/// <remarks>This can be called directly if the service call returns synchronously.</remarks>
		/// <param name="result">The result of the async call.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				APIAddressBook apiAddBook;

				// The End call raises any SOAP fault from the server, so it sits inside the try to
				// reach the handlers below.
				apiAddBook = Service.WsService.Proxy.EndCreateAddressBook(result);

				// The returned book is built from the server response, not from the instance
				// passed in.
				DmAddressBook localAddressBook = Service.DmAddressBookFactory.CreateAddressBook(apiAddBook);
				// Flagged as new, since this book was just created on the server.
				localAddressBook.IsNew = true;
				CommandComplete(localAddressBook);
			}
			catch (SoapException soapException)
			{
				// Server faults become coded exceptions; any other error is logged and passed on
				// unchanged.
				HandleFailure(DmExceptionFactory.CreateCodedException("CreateAddressBookCommand Failed", soapException));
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
			// Only name and id go into the request; other fields of the source book are not sent.
			APIAddressBook apiAddBook = new APIAddressBook();
			apiAddBook.Name = addressBook.Name;
			apiAddBook.ID = addressBook.Id;

			Service.WsService.Proxy.BeginCreateAddressBook(Service.WsService.UserName, Service.WsService.Password, apiAddBook, CallComplete, null);
		}
		#endregion // End of Methods > Other
	}
}
