using System;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Enums;
using App.Errors;
using CommandCore;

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
        public CampaignRoiDetailPager(DmService service, int campaignId, DateTime sinceDate) : base(service, "CampaignRoiDetailPager")
        {
            _campaignId = campaignId;
            _sinceDate = sinceDate;
            Results = new DmCampaignRoiDetailCollection();
        }
        protected override void GetPage(int select, int skip)
        {
            Service.WsService.Proxy.BeginListCampaignRoiDetailSinceDate(Service.WsService.UserName, Service.WsService.Password, _campaignId, _sinceDate, select, skip, new AsyncCallback(CallComplete), null);
        }
        /// <summary>
        /// Runs on the callback thread, so a failure is passed on through HandleFailure rather than
        /// thrown to the caller.
        /// </summary>
        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                APICampaignROIDetail[] apiCampaignRoiDetailArray = Service.WsService.Proxy.EndListCampaignRoiDetailSinceDate(result);
                if (apiCampaignRoiDetailArray != null)
                {
                    if (apiCampaignRoiDetailArray.Length > 0)
                    {
                        foreach (APICampaignROIDetail apiCampaignRoiDetail in apiCampaignRoiDetailArray)
                        {
                            Results.Add(Service.DmCampaignFactory.ToCampaignRoiDetail(apiCampaignRoiDetail));
                        }
                    }

                    // A page shorter than PageSize is taken as the last one. When a full page comes
                    // back, one more request is made, which can come back empty.
                    if (apiCampaignRoiDetailArray.Length < PageSize)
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
                HandleFailure(DmExceptionFactory.CreateCodedException("MiroNex:: ROI Campaign Detail Soap call returned an Exception", ex));
            }
            catch (Exception ex)
            {
                Logger.LogException("MiroNex:: ROI Campaign Detail returned an Exception", ex);
                HandleFailure(DmExceptionFactory.WrapException("MiroNex:: ROI Campaign Detail returned an Exception", ex));
            }
        }
    }
}
