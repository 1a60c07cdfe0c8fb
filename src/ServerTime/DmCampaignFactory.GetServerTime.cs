using System;
using System.Web.Services.Protocols;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.Enums;
using alreTro.Sdk.ErrorHandling;
using alreTro.Sdk.InternalFactory;

namespace ServerTime
{
    /// <summary>
    /// Loads the current server time
    /// </summary>
    internal sealed class ServerTimeLoader : AsyncCommand<DateTime?>
    {
        // Internal implementation
        protected override void CallComplete(IAsyncResult result)
        {
            // Only SoapException is caught here, so any other failure while ending the call
            // escapes this callback and is never passed to FailCommand.
            try
            {
                DateTime dateTime = ServiceHost.WsService.GetClient().EndGetServerTime(result);

                // The result type is nullable, but this path always completes with a value. Only a
                // failure leaves the command without one.
                CommandComplete(dateTime);
            }
            catch (SoapException ex)
            {
                Logger.LogException("MiroNex:: GetServerTime Soap call returned an Exception", ex);
                FailCommand(ExceptionFactory.FromSoapException("MiroNex:: GetServerTime Soap call returned an Exception", ex));
            }
        }

        // Internal implementation
        protected override void ThreadPoolExecute(object state)
        {
            Logger.Log("Calling Async Web Service:GetServerTime");

            // Takes no credentials, unlike the ROI detail call, which sends the user name and
            // password.
            ServiceHost.WsService.GetClient().BeginGetServerTime(new AsyncCallback(CallComplete), null);
        }
    }
}
