/*
 * Creates a campaign through the web-service proxy on a thread-pool thread and turns the reply
 * back into a campaign object. ThreadPoolExecute converts the stored campaign to its API form and
 * begins the asynchronous create call with the service's user name and password. The proxy then
 * calls CallComplete, which ends the call and passes the converted result to CommandComplete, or
 * sends any failure to HandleFailure.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Interfaces;
using App.Errors;
using CommandCore;
namespace CampaignCommands
{
	internal sealed class CreateCampaignCommand : AsyncCommand<alreTro.Sdk.Campaigns.DmCampaign>
	{
		private readonly alreTro.Sdk.Interfaces.IDmCampaign campaignToSave;

		public CreateCampaignCommand(DmService service, IDmCampaign campaignToSave) : base(service, "CreateCampaignCommand")
		{
			this.campaignToSave = campaignToSave;
		}

		/// <summary>
		/// Calls the complete.
		/// </summary>
		/// <param name="result">The result of the async call.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void CallComplete(System.IAsyncResult result)
		{
			try
			{
				// Ending the call rethrows any fault raised during the asynchronous request, so it
				// has to stay inside the try.
				APICampaign apiCampaign = Service.WsService.Proxy.EndCreateCampaign(result);

				CommandComplete(Service.DmCampaignFactory.Create(apiCampaign));
			}

			catch (System.Web.Services.Protocols.SoapException ex)
			{
				// SOAP faults are wrapped through DmExceptionFactory before being handed to the
				// waiting caller.
				HandleFailure(DmExceptionFactory.CreateCodedException("Exception thrown by SOAP call", ex));
			}

			catch (System.Exception ex)
			{
				// Failures other than SOAP faults are logged here and passed on unwrapped.
				Logger.LogException("Unexpected Exception , Logging it here", ex);
				HandleFailure(ex);
			}
		}

		/// <summary>
		/// Create campaign
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void ThreadPoolExecute(object state)
		{
			APICampaign camp = Service.DmCampaignFactory.ToApiCampaign(campaignToSave);
			// No state object is passed, because CallComplete reads everything it needs from the
			// command's Service.
			Service.WsService.Proxy.BeginCreateCampaign(Service.WsService.UserName, Service.WsService.Password, camp, new System.AsyncCallback(CallComplete), null);
		}
	}
}
