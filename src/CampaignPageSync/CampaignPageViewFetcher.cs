#pragma warning disable 1591
using System;
using System.Web.Services.Protocols;
using App.Errors;
using CommandCore;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Objects.Collections;
using alreTro.Sdk.Objects.Campaigns;

namespace CampaignPageSync
{
    /// <summary>
    /// Process to list Campaign Page Views
    /// </summary>
    internal sealed class CampaignPageViewFetcher : AsyncPagedLoader<DmCampaignPageViewCollection>
    {
        private readonly int _campaignId;
        private readonly DateTime _sinceDate;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dmService">Instance of the main service class</param>
        /// <param name="campaignId">The campaign Id</param>
        /// <param name="sinceDate">The filter date</param>
        public CampaignPageViewFetcher(DmService dmService, int campaignId, DateTime sinceDate)
            : base(dmService, "CampaignPageViewFetcher")
        {
            _campaignId = campaignId;
            // Dates earlier than the service minimum are raised to it before conversion to server
            // API time, so the request never carries a date the service would reject.
            var minDate = Service.MinAlreTroDate();
            _sinceDate = Service.ConvertToServerApiTime(sinceDate < minDate ? minDate : sinceDate);
            Results = new DmCampaignPageViewCollection();
        }

        /// <summary>
        /// Call the API to get the page
        /// </summary>
        /// <param name="select">The number of tracked items that the request should return</param>
        /// <param name="skip">The index in the dataset that the request should return data from (used when paging)</param>
        protected override void GetPage(int select, int skip)
        {
            this.Service
                .WsService
                .Proxy
                .BeginListCampaignPageViews(this.Service.WsService.UserName, this.Service.WsService.Password, this._campaignId, this._sinceDate, select, skip, this.CallComplete, null);
        }

        /// <summary>
        /// Results of the call to the API
        /// </summary>
        /// <param name="result">Result from the asyc call</param>
        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                // Must be called on the same API object that began the request, with the same
                // async result.
                var data = this.Service.WsService.Proxy.EndListCampaignPageViews(result);

                if (data != null)
                {
                    if (data.Length > 0)
                    {
                        foreach (APICampaignPageView apiPageView in data)
                        {
                            // Each record is stamped with the current account Id and this campaign
                            // Id, which the API rows are not read for here.
                            this.Results.Add(new DmCampaignPageView(this.Service.WsService.AccountInfo.Id, this._campaignId, apiPageView));
                        }
                    }
                    // A page shorter than the batch size is taken as the last one; a full page
                    // schedules another request, so a total that is an exact multiple of the batch
                    // size costs one extra, empty call.
                    if (data.Length < PageSize)
                    {
                        this.CommandComplete(this.Results);
                    }
                    else
                    {
                        // Requests the next page through the base class; the skip offset is not
                        // changed here.
                        this.ThreadPoolExecute(null);
                    }
                }
                else
                {
                    // A null array is treated as the end of the data, completing with whatever
                    // pages were already collected.
                    this.CommandComplete(this.Results);
                }
            }

            catch (SoapException ex)
            {
                // SOAP faults are reported as the server-side limit error; any other failure is
                // wrapped as a page-view request error.
                this.Logger.LogException(ApiMessages.ListApiLimitServerSideError, ex);
                this.HandleFailure(DmExceptionFactory.CreateCodedException(ApiMessages.ListApiLimitServerSideError, ex));
            }
            catch (Exception ex)
            {
                this.Logger.LogException(ApiMessages.ListApiLRequestingCampaignPageViewsError, ex);
                this.HandleFailure(DmExceptionFactory.WrapException(ApiMessages.ListApiLRequestingCampaignPageViewsError, ex));
            }
        }
    }
}
