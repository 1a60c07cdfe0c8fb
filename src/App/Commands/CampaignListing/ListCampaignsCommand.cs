/*
 * Lists campaigns from the web service in pages and collects them into one campaign collection.
 * GetPage requests one page with the stored credentials. GetPageComplete converts the whole page
 * at once through the campaign factory, appends it with AddRange and decides whether to ask again.
 * Any failure is logged and then reported as a coded or wrapped exception.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.CampaignListing
{
    internal sealed class ListCampaignsCommand : AsyncPagedLoader<alreTro.Sdk.Collections.DmCampaignCollection>
    {
        public ListCampaignsCommand(alreTro.Sdk.DmService service) : base(service, "ListCampaignsCommand")
        {
            // Sets the page size that the end-of-data test below compares against. 500 returned
            // campaigns lead to another request, and 499 or fewer end the load.
            this.PageSize = 500;
        this.Results = new alreTro.Sdk.Collections.DmCampaignCollection( service );
        }

        protected override void GetPage(int select, int skip)
        {
            this.Service.WsService.Proxy.BeginListCampaigns( this.Service.WsService.UserName, this.Service.WsService.Password,
                select, skip, new AsyncCallback( this.CallComplete ), null );
        }

        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APICampaign[] apiCampaigns = this.Service.WsService.Proxy.EndListCampaigns(result);

                if(apiCampaigns != null)
                {
                    // Empty pages skip the factory call but still pass through the size check,
                    // where they always count as short and complete the load.
                    if(apiCampaigns.Length > 0)
                    {
		                this.Results.AddRange( this.Service.DmCampaignFactory.CreateCampaigns(apiCampaigns) );
                    }

                    if(apiCampaigns.Length < this.PageSize)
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
                    // A null reply completes with the campaigns from earlier pages.
                    this.CommandComplete(this.Results);
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.Logger.LogException("ListCampaignsCommand failed", soapException);
                this.HandleFailure(DmExceptionFactory.CreateCodedException( "ListCampaignsCommand Failed", soapException ));
            }
            catch (System.Exception ex)
            {
                this.Logger.LogException("ListCampaignsCommand failed", ex);
                this.HandleFailure(DmExceptionFactory.WrapException("ListCampaignsCommand Failed", ex) );
            }
        }
    }
}
