/*
 * Saves a campaign by sending it to the web service's update call and reports true when the call
 * ends without error. ThreadPoolExecute converts the campaign and starts the asynchronous call,
 * and CallComplete ends it and routes any failure to HandleFailure.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk.Interfaces;
using alreTro.Common.Logging;
using alreTro.Sdk;
using App.Errors;
using CommandCore;

namespace UpdateCommands {
    internal sealed class UpdateCampaignCommand : AsyncCommand<bool> {
        private readonly IDmCampaign campaign;

        public UpdateCampaignCommand(DmService service, IDmCampaign campaign) : base(service, "UpdateCampaignCommand") {
            this.campaign = campaign;
        }

        protected override void CallComplete(IAsyncResult result) {
            try {
                Service.WsService.Proxy.EndUpdateCampaign(result);
                CommandComplete(true);
            } catch(SoapException ex) {
                HandleFailure(DmExceptionFactory.CreateCodedException("The campaign could not be updated.", ex));
            } catch(Exception e) {
                Logger.LogException("Error occured in DmService_Campaign_SaveAsync => UpdateCampaign", e);
                HandleFailure(e);
            }
        }

        protected override void ThreadPoolExecute(object state) {
            // The campaign is converted when the command runs, not when it is built, so it
            // reflects the object's state at that moment.
            var apiCampaign = Service.DmCampaignFactory.ToApiCampaign(campaign);
            Service.WsService.Proxy.BeginUpdateCampaign(Service.WsService.UserName, Service.WsService.Password, apiCampaign, new AsyncCallback(CallComplete), null);
        }
    }
}
