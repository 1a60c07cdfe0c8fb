/*
 * Updates a contact on the web service asynchronously and reports a boolean result.
 * ThreadPoolExecute begins the call with the stored credentials and the converted contact, passing
 * CallComplete as the callback; CallComplete ends the call, then either completes with true or
 * hands the exception to HandleFailure.
 */
using System;
using System.Web.Services.Protocols;
using App.Errors;
using alreTro.Sdk;
using alreTro.Sdk.Interfaces;
using CommandCore;

namespace ContactUpdates
{
    internal sealed class UpdateContactAsyncOperation : AsyncCommand<bool>
    {
        private readonly IDmContact _contact;

        public UpdateContactAsyncOperation(DmService service, IDmContact contact)
            : base(service, "UpdateContactAsyncOperation")
        {
            _contact = contact;
        }

        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
                Service.WsService.Proxy.EndUpdateContact(result);
                // Reached only when EndUpdateContact returns without throwing.
                CommandComplete(true);
            }
            catch (SoapException soapException)
            {
                // SOAP faults are wrapped as coded exceptions; other exceptions are logged first,
                // then passed on unchanged.
                HandleFailure(DmExceptionFactory.CreateCodedException(Resources.UNHANDLED_SERVICE_ERROR, soapException));
            }
            catch (Exception e)
            {
                Logger.LogException(Resources.ORIGINAL_COMMAND_ERROR, e);
                HandleFailure(e);
            }
        }

        protected override void ThreadPoolExecute(object state)
        {
            Service.WsService.Proxy.BeginUpdateContact(Service.WsService.UserName, Service.WsService.Password,
                                                      Service.DmContactFactory.ToApiContact(_contact), CallComplete, null);
        }
    }
}
