using System;
using System.Web.Services.Protocols;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Enums;
using alreTro.Sdk.ErrorHandling;
using alreTro.Sdk.InternalFactory;

namespace CampaignRoiSync
{
    /// <summary>
    /// Loads the ROI details of a campaign since a date, page by page.
    /// </summary>
    internal sealed class CampaignRoiDetailPager : AsyncPagedLoader<DmCampaignRoiDetailCollection>
    {
        /// <summary>
        /// Fixed for the life of the pager, so every page request asks for the same campaign and
        /// start date and only select and skip change between calls.
        /// </summary>
        private readonly int _campaignId;
        private readonly DateTime _sinceDate;
        protected override void GetPage(int select, int skip)
        {
            ServiceHost.WsService.GetClient().BeginListCampaignRoiDetailSinceDate(ServiceHost.WsService.GetUserName(), ServiceHost.WsService.GetPassword(), _campaignId, _sinceDate, select, skip, new AsyncCallback(CallComplete), null);
        }
        /// <summary>
        /// Runs on the callback thread, so a failure is passed on through FailCommand rather than
        /// thrown to the caller.
        /// </summary>
        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                APICampaignROIDetail[] apiCampaignRoiDetailArray = ServiceHost.WsService.GetClient().EndListCampaignRoiDetailSinceDate(result);
                if (apiCampaignRoiDetailArray != null)
                {
                    if (apiCampaignRoiDetailArray.Length > 0)
                    {
                        foreach (APICampaignROIDetail apiCampaignRoiDetail in apiCampaignRoiDetailArray)
                        {
                            Results.Add(CampaignConverter.ToCampaignRoiDetail(apiCampaignRoiDetail));
                        }
                    }

                    int page = apiCampaignRoiDetailArray.Length;
                    // A page shorter than Size is taken as the last one. When a full page comes
                    // back, one more request is made, which can come back empty.
                    if (page < Size)
                    {
                        CommandComplete(Results);
                    }
                    else
                    {
                        // Requests the next page. Loading stops only on a short page, a null array
                        // or a failure.
                        ThreadPoolExecute(null);
                    }
                }
                else
                {
                    // A null array ends paging like an empty page, with whatever results were
                    // already gathered.
                    CommandComplete(Results);
                }
            }
            catch (SoapException ex)
            {
                Logger.LogException("MiroNex:: ROI Campaign Detail Soap call returned an Exception", ex);
                // A SOAP fault is logged and then wrapped by the SOAP-specific factory method. Any
                // other exception goes through the generic one below.
                FailCommand(ExceptionFactory.FromSoapException("MiroNex:: ROI Campaign Detail Soap call returned an Exception", ex));
            }
            catch (Exception ex)
            {
                Logger.LogException("MiroNex:: ROI Campaign Detail returned an Exception", ex);
                FailCommand(ExceptionFactory.FromException("MiroNex:: ROI Campaign Detail returned an Exception", ex));
            }
        }
    }
}
