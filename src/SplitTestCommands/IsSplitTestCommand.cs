using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using App.Errors;
using CommandCore;

namespace SplitTestCommands
{
	/// <summary>
	/// Returns whether the campaign is a split test campaign.
	/// </summary>
	internal sealed class IsSplitTestCommand : AsyncCommand<Boolean>
	{
		#region Fields

		/// <summary>
		/// Id of campaign to check.
		/// </summary>
		private readonly int campaignId;

		#endregion Fields

		#region Construction / Destruction

		/// <summary>
		///  Creates a new instance of this command.
		/// </summary>
		/// <param name="service">The service object on which to run the command</param>
		/// <param name="campaignId">The ID of the campaign to check.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsSplitTestCommand(DmService service, int campaignId) : base(service, "IsSplitTestCommand")
		{
			this.campaignId = campaignId;
		}

		#endregion Construction / Destruction

		#region Methods > Base Command

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				// The server's boolean is returned as is; a SOAP fault goes to the first catch and
				// becomes a coded exception.
				CommandComplete(Service.WsService.Proxy.EndIsSplitTestCampaign(result));
			}
			catch (SoapException soapException)
			{
				HandleFailure(DmExceptionFactory.CreateCodedException("IsSplitTestCommand Failed", soapException));
			}
			catch (Exception e)
			{
				// Other errors are logged and passed on unwrapped.
				Logger.LogException("Unexpected Error", e);
				HandleFailure(e);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ThreadPoolExecute(Object stateObject)
		{
			// Only the campaign id is sent with the credentials; no async state is passed.
			Service.WsService.Proxy.BeginIsSplitTestCampaign(Service.WsService.UserName, Service.WsService.Password, campaignId, CallComplete, null);
		}

		#endregion Methods > Base Command
	}
}
