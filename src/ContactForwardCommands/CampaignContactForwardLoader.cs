/*
 * Fetches forward statistics for one contact on one campaign in a single asynchronous web-service
 * round trip. ThreadPoolExecute starts the Begin call with the service credentials and the three
 * constructor values, passing CallComplete as the callback. CallComplete ends the call and reports
 * either a DmCampaignContactForward or a failure. Any exception, including a SOAP fault, is logged
 * and sent to HandleFailure instead of escaping the callback.
 */
namespace ContactForwardCommands
{
	using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    using alreTro.Sdk;
    using App.Errors;

    using alreTro.Sdk.Campaigns;
    using alreTro.Sdk.com.apiconnector;

	internal sealed class CampaignContactForwardLoader : CommandCore.AsyncCommand<alreTro.Sdk.Campaigns.DmCampaignContactForward>
    {
		private readonly int campaignId;
		private readonly int contactId;
		/// <summary>
		/// Passed unchanged to the server as the third request argument.
		/// </summary>
		private readonly bool getEstimates;

		public CampaignContactForwardLoader(DmService service, int campaignId, int contactId, bool getEstimates) : base(service, "CampaignContactForwardLoader")
		{
			this.campaignId = campaignId;
			this.contactId = contactId;
			this.getEstimates = getEstimates;
		}

        #region Callback methods
        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
            	var stats = Service.WsService.Proxy.EndGetCampaignContactForwardInfo(result);

                if (stats != null)
                {
            		// Only numForwards is kept from the server reply; the other fields of stats
            		// are dropped.
            		CommandComplete(new DmCampaignContactForward(stats.numForwards));
                }
                else
                {
                    // A null reply is turned into an exception so that the general catch below
                    // sends it to HandleFailure through WrapException, never reaching
                    // CommandComplete.
                    throw new NullReferenceException("No contact forward summary returned");
                }
            }
            catch (SoapException soapex)
            {
                // Log the error
                Logger.LogException("Soap Exception", soapex);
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

        #region Asynchronous operation execute
        // call the server side method asynchronously

        protected override void ThreadPoolExecute(object state)

        {
			// The values stored by the constructor are sent as is; the same request is repeated
			// each time this runs.
			Service.WsService.Proxy.BeginGetCampaignContactForwardInfo(Service.WsService.UserName,  Service.WsService.Password,
				campaignId,
				contactId, 
				getEstimates,
				CallComplete, null);
        }
        #endregion
    }
}
