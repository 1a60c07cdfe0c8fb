/*
 * Sends one APITemplate to the web service for update in a single asynchronous call.
 * ThreadPoolExecute starts the call with the stored credentials, and CallComplete ends it.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.TemplateUpdate
{
    /// <summary>
    /// Sends a template update; the result is true on success, and failures come through
    /// HandleFailure rather than false.
    /// </summary>
    internal class UpdateTemplateCommand : AsyncCommand<bool>
    {
        private readonly alreTro.Sdk.com.apiconnector.APITemplate apiTemplate;

        public UpdateTemplateCommand(
            alreTro.Sdk.DmService service,
            alreTro.Sdk.com.apiconnector.APITemplate apiTemplate) : base(service, "UpdateTemplateCommand")
        {
            this.apiTemplate = apiTemplate;
        }

        protected override void ThreadPoolExecute(object state)
        {
            this.Service.WsService.Proxy.BeginUpdateTemplate( this.Service.WsService.UserName, this.Service.WsService.Password, this.apiTemplate, new AsyncCallback(this.CallComplete), null );
        }

        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
                // This call finishes the request and throws any fault it raised. Reaching the next
                // line is what counts as success.
                this.Service.WsService.Proxy.EndUpdateTemplate(result);

                this.CommandComplete(true);
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.HandleFailure(DmExceptionFactory.CreateCodedException("UpdateTemplateCommand Failed", soapException ));
            }
            catch (System.Exception ex)
            {
                this.Logger.LogException("Unexpected Error", ex);
                this.HandleFailure(ex);
            }
        }
    }
}
