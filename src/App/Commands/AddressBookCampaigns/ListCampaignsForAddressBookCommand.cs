using System;

namespace App.Commands.AddressBookCampaigns
{
    /// <summary>
    /// Lists the campaigns of one address book in a single unpaged call.
    /// </summary>
    internal class ListCampaignsForAddressBookCommand : kIhgsFbdUSGLSB5P9b.CommandBase<alreTro.Sdk.Collections.DmCampaignCollection>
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
			    alreTro.Sdk.com.apiconnector.APICampaign[] r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().BrgTxZG4PD(result);

			    // The whole response array is converted in one step by the campaign factory.
			    this.CommandComplete(this.AlreTroServiceFacade.InternalCampaignFactory.STtgm6PBi3(r));
		    }
		    catch (System.Web.Services.Protocols.SoapException soapException)
		    {
			    // Only unexpected exceptions are logged here; SOAP faults are reported without a
			    // log entry.
			    this.CommandFailed( PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("ListCampaignsForAddressBookCommand Failed", soapException ));
		    }
            catch (Exception ex)
            {
                this.Logger.awdLEfZlU("Unexpected Error", ex);
                this.CommandFailed(ex);
            }
	    }

	    protected override void ThreadPoolExecute(object state)
	    {
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().laTTDPQkgI(this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(), this.addressBookId, new AsyncCallback(this.CallComplete), null );
	    }
    }
}
