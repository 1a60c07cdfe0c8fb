/*
 * Sets a campaign's custom from-address through the web service and reports true on success.
 * ThreadPoolExecute starts the Begin call with the stored ids and the service's credentials, and
 * CallComplete, its callback, ends the call and routes the outcome. SOAP faults become coded
 * exceptions, while other exceptions are logged and passed to HandleFailure as they are.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk.Interfaces;
using alreTro.Common.Logging;
using alreTro.Sdk;
using App.Errors;
using CommandCore;

namespace FromAddressCommands {
    internal sealed class SetFromAddressCommand : AsyncCommand<bool> {
        private readonly int campaignId;
        private readonly int fromAddressId;

        public SetFromAddressCommand(DmService service, int campaignId, int fromAddressId) : base(service, "SetFromAddressCommand") {
            this.campaignId = campaignId;
            this.fromAddressId = fromAddressId;
        }

        protected override void CallComplete(IAsyncResult result) {
            try {
                // The End call rethrows any error from the call, so CommandComplete(true) runs
                // only if it returns normally.
                Service.WsService.Proxy.EndSetCampaignCustomFromAddress(result);
                CommandComplete(true);
            } catch(SoapException ex) {
                HandleFailure(DmExceptionFactory.CreateCodedException("The campaign could not be updated.", ex));
            } catch(Exception e) {
                Logger.LogException("Error occured in DmService_Campaign_SetCustomFromAddressAsync => SetCampaignCustomFromAddress", e);
                HandleFailure(e);
            }
        }

        protected override void ThreadPoolExecute(object state) {
            Service.WsService.Proxy.BeginSetCampaignCustomFromAddress(Service.WsService.UserName, Service.WsService.Password, campaignId, fromAddressId, new AsyncCallback(CallComplete), null);
        }
    }
}
