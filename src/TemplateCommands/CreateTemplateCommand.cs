/*
 * Sends a template to the web service to be created, and yields the APITemplate the service
 * returns rather than the object passed in. ThreadPoolExecute starts the call and CallComplete
 * finishes it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using App.Errors;
using CommandCore;

namespace TemplateCommands
{
	/// <summary>
	/// Creates a new email template.
	/// </summary>
	internal class CreateTemplateCommand : AsyncCommand<APITemplate>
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
			// The template is sent exactly as the caller supplied it, with no checks here.
			Service.WsService.Proxy.BeginCreateTemplate(Service.WsService.UserName, Service.WsService.Password, templateToCreate, CallComplete, null);
		}

		#endregion // End of Methods > Other

		#region Methods > Begin

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				// The service's reply is handed back directly without being converted by a
				// factory.
				CommandComplete(Service.WsService.Proxy.EndCreateTemplate(result));
			}
			catch (SoapException soapException)
			{
				// SOAP faults become coded exceptions, while other exceptions are logged and
				// forwarded as they are.
				HandleFailure(DmExceptionFactory.CreateCodedException("CreateTemplateCommand Failed", soapException));
			}
			catch (Exception e)
			{
				Logger.LogException("Unexpected Error", e);
				HandleFailure(e);
			}
		}
		#endregion // End of Methods > Begin
	}
}
