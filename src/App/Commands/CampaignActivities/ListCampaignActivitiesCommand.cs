using System;

namespace App.Commands.CampaignActivities
{
    /// <summary>
    /// Pages through the per-contact activity of one campaign.
    /// </summary>
    internal sealed class ListCampaignActivitiesCommand : u04SRFeB0fPN3liuBp.PagedCommandBase<alreTro.Sdk.Collections.DmCampaignContactActivityCollection>
    {
        private readonly int campaignId;

        internal ListCampaignActivitiesCommand(
            alreTro.Sdk.DmService service,
            int campaignId) : base(service, "ListCampaignActivitiesCommand")
        {
            // Unlike the other paged listings, this constructor creates no accumulator collection,
            // so one must already exist before the first page is added.
            this.campaignId = campaignId;
        }

        protected override void GetPage(int startIndex, int pageSize)
        {
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().XpmLowVFyv( this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(),
                this.campaignId, startIndex, pageSize, new AsyncCallback(this.CallComplete), null );
        }

        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APICampaignContactSummary[] r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().U7MLISbqCx(result);

                if (r != null)
                {
                    if (r.Length > 0)
                    {
                        foreach (alreTro.Sdk.com.apiconnector.APICampaignContactSummary apiActivity in r)
                        {
                            // Each summary is wrapped directly rather than going through a
                            // factory.
                            this.BsyooQKAKe.Add(new alreTro.Sdk.Campaigns.DmCampaignContactActivity( apiActivity ));
                        }
                    }

                    // A page shorter than the page size marks the last page.
                    if (r.Length < this.m7PogU4A3m)
                    {
                        this.CommandComplete(this.BsyooQKAKe);
                    }
                    else
                    {
                        this.ThreadPoolExecute(null);
                    }
                }
                else
                {
                    // A null page finishes with the rows already collected.
                    this.CommandComplete(this.BsyooQKAKe);
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.Logger.awdLEfZlU("ListCampaignActivitiesCommand failed", soapException);
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("ListCampaignActivitiesCommand Failed", soapException ));
            }
            catch (System.Exception e)
            {
                this.Logger.awdLEfZlU("ListCampaignActivitiesCommand failed", e);
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.DGuggdvGs7("ListCampaignActivitiesCommand Failed", e));
            }
        }
    }
}
