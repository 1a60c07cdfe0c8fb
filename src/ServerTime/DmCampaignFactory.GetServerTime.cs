/*
 * Fetches the service's current time through an asynchronous web service call: ThreadPoolExecute
 * begins the request with CallComplete as its callback, and CallComplete ends it and passes the
 * time on through CommandComplete, or a failure through HandleFailure.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using App.Errors;
using CommandCore;

namespace ServerTime
{
    /// <summary>
    /// Loads the current server time
    /// </summary>
    internal sealed class ServerTimeLoader : AsyncCommand<DateTime?>
    {
        public ServerTimeLoader(DmService service) : base(service, "ServerTimeLoader")
        {
        }

        // Internal implementation
        protected override void CallComplete(IAsyncResult result)
        {
            // A SOAP fault keeps the service's error code; any other failure is wrapped.
            try
            {
                DateTime dateTime = Service.WsService.Proxy.EndGetServerTime(result);

                // The DateTime is handed on as the command's nullable result; failures go to
                // HandleFailure instead, since this runs on the callback thread.
                CommandComplete(dateTime);
            }
            catch (SoapException ex)
            {
                Logger.LogException("MiroNex:: GetServerTime Soap call returned an Exception", ex);
                HandleFailure(DmExceptionFactory.CreateCodedException("MiroNex:: GetServerTime Soap call returned an Exception", ex));
            }
            catch (Exception ex)
            {
                Logger.LogException("MiroNex:: GetServerTime call failed", ex);
                HandleFailure(DmExceptionFactory.WrapException("MiroNex:: GetServerTime call failed", ex));
            }
        }

        // Internal implementation
        protected override void ThreadPoolExecute(object state)
        {
            Logger.Log("Calling Async Web Service:GetServerTime");

            // No state object is passed; CallComplete reads the outcome only from the async
            // result.
            Service.WsService.Proxy.BeginGetServerTime(new AsyncCallback(CallComplete), null);
        }
    }
}
