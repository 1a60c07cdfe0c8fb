/*
 * Collects the per-contact activity summaries of one campaign from the web service, a page at a
 * time, into one activity collection. GetPage starts a request for one page with the stored
 * credentials and the campaign id. GetPageComplete wraps each returned summary in a
 * DmCampaignContactActivity, appends it to Results, and then either completes or asks for more.
 * Unlike the contact loaders, this command builds items directly from each summary instead of
 * through a factory, and it creates its collection without the service.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.CampaignActivities
{
    internal sealed class ListCampaignActivitiesCommand : AsyncPagedLoader<alreTro.Sdk.Collections.DmCampaignContactActivityCollection>
    {
        private readonly int campaignId;

        internal ListCampaignActivitiesCommand(
            alreTro.Sdk.DmService service,
            int campaignId) : base(service, "ListCampaignActivitiesCommand")
        {
            this.campaignId = campaignId;
            this.Results = new alreTro.Sdk.Collections.DmCampaignContactActivityCollection();
        }

        protected override void GetPage(int select, int skip)
        {
            this.Service.WsService.Proxy.BeginListCampaignActivities( this.Service.WsService.UserName, this.Service.WsService.Password,
                this.campaignId, select, skip, new AsyncCallback(this.CallComplete), null );
        }

        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APICampaignContactSummary[] apiActivities = this.Service.WsService.Proxy.EndListCampaignActivities(result);

                if (apiActivities != null)
                {
                    if (apiActivities.Length > 0)
                    {
                        foreach (alreTro.Sdk.com.apiconnector.APICampaignContactSummary apiActivity in apiActivities)
                        {
                            this.Results.Add(new alreTro.Sdk.Campaigns.DmCampaignContactActivity( apiActivity ));
                        }
                    }

                    // A page shorter than PageSize is the last one. An empty page also counts as
                    // short, so a campaign with no activity completes with an empty collection on
                    // the first reply.
                    if (apiActivities.Length < this.PageSize)
                    {
                        this.CommandComplete(this.Results);
                    }
                    else
                    {
                        this.ThreadPoolExecute(null);
                    }
                }
                else
                {
                    // A null reply is treated as the end of the data rather than as a failure.
                    this.CommandComplete(this.Results);
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.Logger.LogException("ListCampaignActivitiesCommand failed", soapException);
                this.HandleFailure(DmExceptionFactory.CreateCodedException("ListCampaignActivitiesCommand Failed", soapException ));
            }
            catch (System.Exception e)
            {
                this.Logger.LogException("ListCampaignActivitiesCommand failed", e);
                this.HandleFailure(DmExceptionFactory.WrapException("ListCampaignActivitiesCommand Failed", e));
            }
        }
    }
}
