using System;
using System.Web.Services.Protocols;
using App.Errors;
using alreTro.Sdk;

namespace ContactUpdates
{
    internal sealed class UpdateContactAsyncOperation : AsyncFetchBase<bool>
    {
        private readonly object _contact;

        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
                // Completing the SOAP call rethrows any fault raised by the service, so success is
                // reported only after this returns without throwing.
                _service.WsService.Api.EndUpdateContact(result);
                CommandComplete(true);
            }
            catch (SoapException soapException)
            {
                // SOAP faults are wrapped in the library's coded error instead of being passed on
                // raw.
                OnCommandFault(DmExceptionFactory.CreateCodedException(Resources.UNHANDLED_SERVICE_ERROR, soapException));
            }
            catch (Exception e)
            {
                // Other failures are logged first, then passed on unchanged.
                Log.Error(Resources.ORIGINAL_COMMAND_ERROR, e);
                OnCommandFault(e);
            }
        }

        protected override void ThreadPoolExecute(object asyncCommand)
        {
            // The begin call returns at once; CallComplete runs when the service responds.
            _service.WsService.Api.BeginUpdateContact(_service.WsService.Username, _service.WsService.Password,
                                                      ContactMapper.ToApiContact(_contact), CallComplete, null);
        }
    }
}
