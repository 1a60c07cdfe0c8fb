using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using Hd7MqlojdHZQFak4ySh;
using WebIVQXwUmUb7vJN7N;

namespace TemplateCommands
{
	/// <summary>
	/// Creates a new email template.
	/// </summary>
	internal class CreateTemplateCommand : CommandBase<APITemplate>
	{
		#region Fields

		private readonly APITemplate templateToCreate;

		#endregion // End of Fields

		#region Construction/Destruction

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CreateTemplateCommand(DmService service, APITemplate templateToCreate) : base(service, "CreateTemplateCommand")
		{
			this.templateToCreate = templateToCreate;
		}

		#endregion // End of Construction/Destruction

		#region Methods > Other

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ThreadPoolExecute(Object stateObject)
		{
			ServiceContext.WsService.Proxy.BeginCreateTemplate(ServiceContext.WsService.UserName, ServiceContext.WsService.Password, templateToCreate, CallComplete, null);
		}

		#endregion // End of Methods > Other

		#region Methods > Begin

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				APITemplate apiTemplate;

				apiTemplate = ServiceContext.WsService.Proxy.EndCreateTemplate(result);

				CommandComplete(apiTemplate);
			}
			catch (SoapException soapException)
			{
				CommandFailed(ErrorFactory.ServerErrorString("CreateTemplateCommand Failed", soapException));
			}
			catch (Exception e)
			{
				Logger.Error("Unexpected Error", e);
				CommandFailed(e);
			}
		}
		#endregion // End of Methods > Begin
	}
}
