using System;
using System.Web.Services.Protocols;
using alreTro.Sdk.Interfaces;
using alreTro.Common.Logging;

namespace UpdateCommands {
    /// <summary>
    /// Sends the converted mailing to the service on a pool thread and reports true once the remote
    /// update returns without error.
    /// </summary>
    internal sealed class UpdateCampaignCommand : AsyncCommand<bool> {
        private readonly IDmCampaign campaign;

        protected override void CallComplete(IAsyncResult result) {
            try {
                // End must run on the same result the Begin call produced, so any service fault
                // surfaces here rather than in ThreadPoolExecute.
                Service.WsService.GetApi().EndUpdateCampaign(result);
                CommandComplete(true);
            } catch(SoapException ex) {
                // SOAP faults are wrapped in a library exception without logging, while other
                // errors are logged and passed on unwrapped.
                HandleFailure(ExceptionFactory.FromSoapException("The campaign could not be updated.", ex));
            } catch(Exception e) {
                Logger.LogException("Error occured in DmService_Campaign_SaveAsync => UpdateCampaign", e);
                HandleFailure(e);
            }
        }

        protected override void ThreadPoolExecute(object state) {
            var apiCampaign = CampaignConverter.ToApiCampaign(campaign);
            Service.WsService.GetApi().BeginUpdateCampaign(Service.WsService.GetUserName(), Service.WsService.GetPassword(), apiCampaign, new AsyncCallback(CallComplete), null);
        }
    }
}
