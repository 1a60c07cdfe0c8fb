using System;

namespace App.Commands.CampaignListing
{
    /// <summary>
    /// Pages through all campaigns in pages of 500.
    /// </summary>
    internal sealed class ListCampaignsCommand : u04SRFeB0fPN3liuBp.PagedCommandBase<alreTro.Sdk.Collections.DmCampaignCollection>
    {
        public ListCampaignsCommand(alreTro.Sdk.DmService service) : base(service, "ListCampaignsCommand")
        {
            // This overrides the page size, and the stop check below compares against it. For
            // example, a 499-row page ends paging and a 500-row page asks for more.
            this.m7PogU4A3m = 500;
        this.BsyooQKAKe = new alreTro.Sdk.Collections.DmCampaignCollection( service );
        }

        protected override void GetPage(int startIndex, int pageSize)
        {
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().paYy5UbX2J( this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(),
                startIndex, pageSize, new AsyncCallback( this.CallComplete ), null );
        }

        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APICampaign[] r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().HcZys4fUX6(result);

                if(r != null)
                {
                    if(r.Length > 0)
                    {
		                // Each non-empty page is converted as a batch and appended in order.
		                this.BsyooQKAKe.AddRange( this.AlreTroServiceFacade.InternalCampaignFactory.STtgm6PBi3(r) );
                    }

                    if(r.Length < this.m7PogU4A3m)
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
                    // A null response completes with the pages gathered so far.
                    this.CommandComplete(this.BsyooQKAKe);
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.Logger.awdLEfZlU("ListCampaignsCommand failed", soapException);
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K( "ListCampaignsCommand Failed", soapException ));
            }
            catch (System.Exception ex)
            {
                this.Logger.awdLEfZlU("ListCampaignsCommand failed", ex);
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.DGuggdvGs7("ListCampaignsCommand Failed", ex) );
            }
        }
    }
}
