/*
 * Fetches the summary of one campaign from the web service in a single asynchronous call.
 * ThreadPoolExecute starts the request with the stored credentials and the campaign id.
 * CallComplete ends the call and builds a DmCampaignSummary from the reply through the campaign
 * factory. On failure it logs the error and reports it as a coded or wrapped exception.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.CampaignSummary
{
    internal sealed class GetCampaignSummaryCommand : AsyncCommand<alreTro.Sdk.Campaigns.DmCampaignSummary>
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
                alreTro.Sdk.com.apiconnector.APICampaignSummary apiSummary = this.Service.WsService.Proxy.EndGetCampaignSummary( result );

                // The campaign id is handed to the factory together with the reply, so the built
                // summary gets the id this command was created with.
                this.CommandComplete( this.Service.DmCampaignFactory.CreateCampaignSummary(this.campaignId, apiSummary) );
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.Logger.LogException("GetCampaignSummaryCommand failed", soapException);
                this.HandleFailure(DmExceptionFactory.CreateCodedException("GetCampaignSummaryCommand Failed", soapException ));
            }
            catch (System.Exception e)
            {
                this.Logger.LogException("GetCampaignSummaryCommand failed", e);
                this.HandleFailure(DmExceptionFactory.WrapException( "GetCampaignSummaryCommand Failed", e ));
            }
        }

        protected override void ThreadPoolExecute(object state)
        {
            this.Service.WsService.Proxy.BeginGetCampaignSummary( this.Service.WsService.UserName, this.Service.WsService.Password, this.campaignId, new AsyncCallback( this.CallComplete ), null );
        }
    }
}
