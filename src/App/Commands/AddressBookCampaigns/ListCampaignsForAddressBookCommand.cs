/*
 * Asks the web service, in one asynchronous call, for the campaigns linked to one address book and
 * turns the reply into a campaign collection. ThreadPoolExecute starts the call with the service's
 * stored credentials and passes CallComplete as the callback. CallComplete ends the call, converts
 * the array through the campaign factory and reports it through CommandComplete, or sends the
 * failure to HandleFailure.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.AddressBookCampaigns
{
    internal class ListCampaignsForAddressBookCommand : AsyncCommand<alreTro.Sdk.Collections.DmCampaignCollection>
    {
        private readonly int addressBookId;

        public ListCampaignsForAddressBookCommand(alreTro.Sdk.DmService service, int addressBookId)
            : base(service,"ListCampaignsForAddressBookCommand")
        {
            this.addressBookId = addressBookId;
        }

	    protected override void CallComplete(IAsyncResult result)
	    {
		    try
		    {
			    // The End call throws any fault raised by the remote call at this point, so it has
			    // to stay inside the try for the catches below to see it.
			    alreTro.Sdk.com.apiconnector.APICampaign[] apiCampaigns = this.Service.WsService.Proxy.EndListCampaignsForAddressBook(result);

			    this.CommandComplete(this.Service.DmCampaignFactory.CreateCampaigns(apiCampaigns));
		    }
		    catch (System.Web.Services.Protocols.SoapException soapException)
		    {
			    this.HandleFailure( DmExceptionFactory.CreateCodedException("ListCampaignsForAddressBookCommand Failed", soapException ));
		    }
            catch (Exception ex)
            {
                this.Logger.LogException("Unexpected Error", ex);
                this.HandleFailure(ex);
            }
	    }

	    protected override void ThreadPoolExecute(object state)
	    {
            this.Service.WsService.Proxy.BeginListCampaignsForAddressBook(this.Service.WsService.UserName, this.Service.WsService.Password, this.addressBookId, new AsyncCallback(this.CallComplete), null );
	    }
    }
}
