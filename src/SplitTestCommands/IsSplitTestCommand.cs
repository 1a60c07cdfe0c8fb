using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using Hd7MqlojdHZQFak4ySh;
using WebIVQXwUmUb7vJN7N;

namespace SplitTestCommands
{
	/// <summary>
	/// Returns whether the campaign is a split test campaign.
	/// </summary>
	internal sealed class IsSplitTestCommand : CommandBase<Boolean>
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
				CommandComplete(ServiceContext.WsService.Proxy.EndIsSplitTest(result));
			}
			catch (SoapException soapException)
			{
				CommandFailed(ErrorFactory.ServerErrorString("IsSplitTestCommand Failed", soapException));
			}
			catch (Exception e)
			{
				Logger.Error("Unexpected Error", e);
				CommandFailed(e);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ThreadPoolExecute(Object stateObject)
		{
			ServiceContext.WsService.Proxy.BeginIsSplitTest(ServiceContext.WsService.UserName, ServiceContext.WsService.Password, campaignId, CallComplete, null);
		}

		#endregion Methods > Base Command
	}
}
