/*
 * Uploads CSV bytes into one address book asynchronously: the book id and data are fixed at
 * construction, ThreadPoolExecute starts the upload with the stored credentials, and CallComplete
 * completes with the Guid the service returns for the import or, on error, logs it and fails the
 * command.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using App.Errors;
using CommandCore;

namespace ContactImport
{
    /// <summary>
    /// Sends the CSV of an import to the address book and returns the service's id of the import.
    /// </summary>
    internal sealed class CsvUploader : AsyncCommand<Guid>
    {
        private readonly int addressBookId;

        /// <summary>
        /// The array reference is held, not copied, so the bytes present when the call starts are
        /// what is uploaded.
        /// </summary>
        private readonly byte[] csvData;

        public CsvUploader(DmService service, int addressBookId, byte[] csvData) : base(service, "CsvUploader")
        {
            this.addressBookId = addressBookId;
            this.csvData = csvData;
        }

        protected override void CallComplete(IAsyncResult result)
        {
            try
            {
                CommandComplete(Service.WsService.Proxy.EndAddContactsToAddressBookWithProgress(result));
            }
            catch (SoapException soapException)
            {
                // The original exception is logged in full before being turned into a DmException.
                Logger.LogException("AddContactsToAddressBookWithProgress failed", soapException);
                HandleFailure(DmExceptionFactory.CreateCodedException("AddContactsToAddressBookWithProgress failed", soapException));
            }
            catch (Exception e)
            {
                Logger.LogException("AddContactsToAddressBookWithProgress failed", e);
                HandleFailure(DmExceptionFactory.WrapException("AddContactsToAddressBookWithProgress failed", e));
            }
        }

        protected override void ThreadPoolExecute(object state)
        {
            Service.WsService.Proxy.BeginAddContactsToAddressBookWithProgress(Service.WsService.UserName, Service.WsService.Password,
                addressBookId, csvData, "CSV", CallComplete, null);
        }
    }
}
