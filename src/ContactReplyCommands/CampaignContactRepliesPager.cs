/*
 * Loads all replies one contact sent to one campaign, one page at a time, through the web
 * service's Begin/End call pair. GetPage starts the request for a page with the credentials held
 * by the service and passes the inherited CallComplete as its callback. GetPageComplete adds each
 * page's replies to Results, which the constructor creates so the first page has somewhere to go.
 * It then either completes with the whole collection or calls ThreadPoolExecute again.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk;
using alreTro.Sdk.Interfaces;
using alreTro.Common.Logging;
using App.Errors;
using CommandCore;

namespace ContactReplyCommands {
    internal sealed class CampaignContactRepliesPager : AsyncPagedLoader<DmCampaignContactReplyCollection> {
        private readonly int campaignId;
        private readonly int contactId;

        public CampaignContactRepliesPager(DmService service, int campaignId, int contactId) : base(service, "CampaignContactRepliesPager") {
            this.campaignId = campaignId;
            this.contactId = contactId;
            Results = new DmCampaignContactReplyCollection();
        }

        protected override void GetPage(int select, int skip) {
            Service.WsService.Proxy.BeginListCampaignContactReplies(Service.WsService.UserName, Service.WsService.Password, campaignId, contactId, select, skip, new AsyncCallback(CallComplete), null);
        }

        /// <summary>
        /// Collects one page into Results, then either finishes or asks for the next page.
        /// </summary>
        protected override void GetPageComplete(IAsyncResult result) {
            try {
                APICampaignContactReply[] replies = Service.WsService.Proxy.EndListCampaignContactReplies(result);

                if (replies != null) {
                    if (replies.Length > 0)
                        Results.AddRange(Service.DmCampaignFactory.ToContactReplies(replies));

                    // A page shorter than PageSize is taken as the last one: if PageSize were 100,
                    // a page of 40 ends the load, while a page of exactly 100 triggers another
                    // request that may return empty and then complete.
                    if (replies.Length < PageSize)
                        CommandComplete(Results);
                    else
                        ThreadPoolExecute(null);
                } else
                    CommandComplete(Results);
            } catch (SoapException ex) {
                // A SOAP fault returned by the service becomes a coded exception, and any other
                // exception is wrapped; both are logged first.
                Logger.LogException("Error occured in DmService_Campaign_GetContactReplies => ListCampaignContactReplies ", ex);
                HandleFailure(DmExceptionFactory.CreateCodedException("The reply could not be found.", ex));
            } catch (Exception ex) {
                Logger.LogException("Error occured in DmService_Campaign_GetContactRepliesAsync => GetCampaignContactRepliesAsync", ex);
                HandleFailure(DmExceptionFactory.WrapException("Could not connect to the API.", ex));
            }
        }
    }
}
