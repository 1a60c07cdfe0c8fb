using System;

namespace App.Commands.TemplateUpdate
{
    /// <summary>
    /// Sends a template update; the result is true on success, and failures come through
    /// CommandFailed rather than false.
    /// </summary>
    internal class UpdateTemplateCommand : kIhgsFbdUSGLSB5P9b.CommandBase<bool>
    {
        private readonly alreTro.Sdk.com.apiconnector.APITemplate apiTemplate;

        public UpdateTemplateCommand(
            alreTro.Sdk.DmService service,
            alreTro.Sdk.com.apiconnector.APITemplate apiTemplate) : base(service, "UpdateTemplateCommand")
        {
            // The template object is kept by reference and sent as it is when the command runs.
            this.apiTemplate = apiTemplate;
        }

        protected override void ThreadPoolExecute(object state)
        {
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().QayeV41lZE( this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(), this.apiTemplate, new AsyncCallback(this.CallComplete), null );
        }

        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
                // The call returns nothing useful; finishing it only rethrows any fault the server
                // raised.
                this.AlreTroServiceFacade.WsService.NBiWwDXC74().y27e4pvW8k(result);

                this.CommandComplete(true);
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                // SOAP faults are not logged here, only wrapped and reported.
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("UpdateTemplateCommand Failed", soapException ));
            }
            catch (System.Exception ex)
            {
                this.Logger.awdLEfZlU("Unexpected Error", ex);
                this.CommandFailed(ex);
            }
        }
    }
}
