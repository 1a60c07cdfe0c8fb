/*
 * Fetches, in one asynchronous call, the sent campaigns that have had activity since a given time.
 * The constructor clamps the time to Service.MinAlreTroDate() and converts it to server API time.
 * ThreadPoolExecute sends the request, and CallComplete builds a new campaign collection from the
 * returned array.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.SentCampaigns
{
    internal sealed class ListSentCampaignsCommand : AsyncCommand<alreTro.Sdk.Collections.DmCampaignCollection>
    {
        private readonly DateTime modifiedSince;

        public ListSentCampaignsCommand(
            alreTro.Sdk.DmService service,
            DateTime modifiedSince) : base(service, "ListSentCampaignsWithActivitySinceDateCommand")
        {
            // Any date earlier than the minimum is replaced with that minimum before conversion,
            // as in the paged modified-contacts loader.
            if(modifiedSince < Service.MinAlreTroDate())
            {
                modifiedSince = Service.MinAlreTroDate();
            }

            this.modifiedSince = Service.ConvertToServerApiTime(modifiedSince);
        }

        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APICampaign[] apiCampaigns = this.Service.WsService.Proxy.EndListSentCampaignsWithActivitySinceDate( result );

                // The command makes a single request with no paging, so the whole reply goes into
                // a collection created here on completion.
                alreTro.Sdk.Collections.DmCampaignCollection campaigns = new alreTro.Sdk.Collections.DmCampaignCollection( Service );

		        campaigns.AddRange( this.Service.DmCampaignFactory.CreateCampaigns(apiCampaigns) );
		
		        this.CommandComplete(campaigns);
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.HandleFailure(DmExceptionFactory.CreateCodedException("ListSentCampaignsWithActivitySinceDateCommand Failed", soapException ));
            }
            catch (System.Exception ex)
            {
                this.Logger.LogException("Unexpected Error", ex);
                this.HandleFailure(ex);
            }
        }

        protected override void ThreadPoolExecute(object state)
        {
            this.Service.WsService.Proxy.BeginListSentCampaignsWithActivitySinceDate( this.Service.WsService.UserName, this.Service.WsService.Password, this.modifiedSince, new AsyncCallback(this.CallComplete), null );
        }
    }
}
