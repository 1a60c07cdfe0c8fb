namespace CampaignCollectionLoading
{
	using System;
    using System.Web.Services.Protocols;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using alreTro.Sdk;
    using App.Errors;

    using alreTro.Sdk.com.apiconnector;

	internal sealed class CampaignCollectionLoader : CommandCore.AsyncPagedLoader<alreTro.Sdk.Collections.DmCampaignCollection>
    {
        public CampaignCollectionLoader(DmService service) : base(service, "CampaignCollectionLoader")
        {
            Results = new alreTro.Sdk.Collections.DmCampaignCollection(service);
        }

        #region External pagination methods
        // GetPage (Internal) <-> External
        protected override void GetPage(int maxResults, int startRow)
        {
            // No filter applies here: every campaign is listed, one page of maxResults at a time.
            Service.WsService.Proxy.BeginListCampaigns2(Service.WsService.UserName, Service.WsService.Password,
                maxResults,
                startRow,  // how many rows to skip to start with
                CallComplete, null);
        }
        #endregion

        #region Callback methods
        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                // TASK:  return the results
				APICampaign[] campaigns = Service.WsService.Proxy.EndListCampaigns2(result);

				// Campaigns from every page gather in Results and are handed over once, at
				// completion.
				if (campaigns != null)
                {
                    // TASK:  check if more results:  if campaigns.Length == 0, or campaigns.Length < PageSize ==> finish
                    // TASK:  check if we're done:  if more, ask for the next page
                    // TASK:  else we're finished so signal that we're done

					if (campaigns.Length > 0)
                    {
                        // DATA:  what to do with the returned results... if none,then go straight to the command complete

                        // TASK:  convert campaign objects to DmCampaigns
                        // TASK:  return a collection of them
						Results.AddRange(Service.DmCampaignFactory.CreateCampaigns(campaigns));
                    }


					// An empty or short page ends paging; a full page means more may exist. For
					// page size 50, a page of 50 fetches again and a page of 12 completes.
					if (campaigns.Length < PageSize)
                    {
                        // TASK:  command completed, therefore save the data
						CommandComplete(Results);
                    }
                    else
                    {
						// Starts the next request from inside the callback, so each page is
						// requested only after the one before it finishes.
						ThreadPoolExecute(null);
                    }
                }
                else
                {
					// A null array is handled the same way as the last page: complete with the
					// campaigns already gathered.
					CommandComplete(Results);
                }

            }
            catch (SoapException soapex)
            {
                // Log the error
                Logger.LogException("SOAP exception", soapex);
                // Call the terminal event handler - we cannot process the results
                HandleFailure(DmExceptionFactory.CreateCodedException("A SOAP exception occurred in CallComplete, processing results have been aborted (see inner exception for details)", soapex));
			}
			catch(Exception ex)
            {
                // Log the error
                Logger.LogException("Exception caught", ex);
                // Call the terminal event handler - we cannot process the results
                HandleFailure(DmExceptionFactory.WrapException("An exception occurred in CallComplete, processing results have been aborted (see inner exception for details)", ex));
            }
        }
        #endregion
    }
}
