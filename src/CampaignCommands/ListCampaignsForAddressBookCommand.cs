using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using App.Errors;
using CommandCore;

namespace CampaignCommands
{
	/// <summary>
	/// Get all campaigns sent to a given address book
	/// </summary>
	internal class ListCampaignsForAddressBookCommand : AsyncCommand<DmCampaignCollection>
	{
		private readonly int addressBookId;

		#region Public Methods

		/// <summary>
		/// Constructor for the command.
		/// </summary>
		/// <param name="service"> the service.</param>
		/// <param name="addressBookId"> the id of the address book.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListCampaignsForAddressBookCommand(DmService service, int addressBookId) : base(service, "ListCampaignsForAddressBookCommand")
		{
			// Passed to the server unchanged; no range check happens here.
			this.addressBookId = addressBookId;
		}

		#endregion

		#region Base Command Implementation

		/// <summary>
		/// Completes the action on the background worker.
		/// </summary>
		/// <param name="result"> the result of the async call.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				// A SOAP fault raised by the End call lands in the first catch and becomes a coded
				// exception.
				APICampaign[] apiCampaigns = Service.WsService.Proxy.EndListCampaignsForAddressBook(result);
				// All campaigns come back in one response; this command does not page.
				CommandComplete(Service.DmCampaignFactory.CreateCampaigns(apiCampaigns));
			}
			catch (SoapException soapException)
			{
				HandleFailure(DmExceptionFactory.CreateCodedException("ListCampaignsForAddressBookCommand Failed", soapException));
			}
			catch (Exception e)
			{
				// Non-SOAP errors are logged and handed on without wrapping.
				Logger.LogException("Unexpected Error", e);
				HandleFailure(e);
			}
		}

		/// <summary>
		/// Executes the call to the web service on the background thread.
		/// </summary>
		/// <param name="stateObject">a state object.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ThreadPoolExecute(Object stateObject)
		{
			// Completion is routed to CallComplete; no async state is passed.
			Service.WsService.Proxy.BeginListCampaignsForAddressBook(Service.WsService.UserName, Service.WsService.Password, addressBookId, CallComplete, null);
		}

		#endregion
	}
}
