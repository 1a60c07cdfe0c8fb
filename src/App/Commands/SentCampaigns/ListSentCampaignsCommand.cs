using System;

namespace App.Commands.SentCampaigns
{
    /// <summary>
    /// Lists the sent campaigns with activity since a date, in one unpaged call.
    /// </summary>
    internal sealed class ListSentCampaignsCommand : kIhgsFbdUSGLSB5P9b.CommandBase<alreTro.Sdk.Collections.DmCampaignCollection>
    {
        private readonly DateTime modifiedSince;

        public ListSentCampaignsCommand(
            alreTro.Sdk.DmService service,
            DateTime modifiedSince) : base(service, "ListSentCampaignsWithActivitySinceDateCommand")
        {
            // Earlier dates are clamped to the service minimum, then converted to server API time.
            if(modifiedSince < AlreTroServiceFacade.MinAlreTroDate())
            {
                modifiedSince = AlreTroServiceFacade.MinAlreTroDate();
            }

            this.modifiedSince = AlreTroServiceFacade.ConvertToServerApiTime(modifiedSince);
        }

        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APICampaign[] r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().G46MvUEiY2( result );

                // A fresh collection is built for each completion because this command does not
                // page.
                alreTro.Sdk.Collections.DmCampaignCollection campaigns = new alreTro.Sdk.Collections.DmCampaignCollection( AlreTroServiceFacade );

		        // The response array goes straight to the campaign factory without a null check
		        // here.
		        campaigns.AddRange( this.AlreTroServiceFacade.InternalCampaignFactory.STtgm6PBi3(r) );
		
		        this.CommandComplete(campaigns);
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("ListSentCampaignsWithActivitySinceDateCommand Failed", soapException ));
            }
            catch (System.Exception ex)
            {
                // Only unexpected errors are logged; SOAP faults are wrapped and reported without
                // logging.
                this.Logger.awdLEfZlU("Unexpected Error", ex);
                this.CommandFailed(ex);
            }
        }

        protected override void ThreadPoolExecute(object state)
        {
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().oMRM7F7EDB( this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(), this.modifiedSince, new AsyncCallback(this.CallComplete), null );
        }
    }
}
