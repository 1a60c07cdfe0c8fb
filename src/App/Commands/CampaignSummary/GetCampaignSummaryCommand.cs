using System;

namespace App.Commands.CampaignSummary
{
    /// <summary>
    /// Fetches the summary of a single campaign.
    /// </summary>
    internal sealed class GetCampaignSummaryCommand : kIhgsFbdUSGLSB5P9b.CommandBase<alreTro.Sdk.Campaigns.DmCampaignSummary>
    {
        private readonly int campaignId;

        public GetCampaignSummaryCommand(
            alreTro.Sdk.DmService service, 
            int campaignId) : base(service, "GetCampaignSummaryCommand")
        {
            this.campaignId = campaignId;
        }

        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APICampaignSummary r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().LCNMri1EBp( result );

                // The factory is given the requested campaign id alongside the response, so the
                // result is tied to the id this command asked for.
                this.CommandComplete( this.AlreTroServiceFacade.InternalCampaignFactory.rYEg8EN21a(this.campaignId, r) );
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.Logger.awdLEfZlU("GetCampaignSummaryCommand failed", soapException);
                // Both failure paths log first, then report through the error factory.
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("GetCampaignSummaryCommand Failed", soapException ));
            }
            catch (System.Exception e)
            {
                this.Logger.awdLEfZlU("GetCampaignSummaryCommand failed", e);
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.DGuggdvGs7( "GetCampaignSummaryCommand Failed", e ));
            }
        }

        protected override void ThreadPoolExecute(object state)
        {
            // The campaign id is sent after the two values taken from the service wrapper.
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().RNIMPvEglM( this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(), this.campaignId, new AsyncCallback( this.CallComplete ), null );
        }
    }
}
