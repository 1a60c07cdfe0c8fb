/*
 * Fetches the import report for one contact import from the web service in a single asynchronous
 * call. ThreadPoolExecute starts the request with the stored credentials and the import's Guid.
 * CallComplete ends the call and wraps the returned APIImportReport in a new ImportReport.
 */
using System;

namespace ContactImportReports
{
    internal sealed class ContactImportReportCommand : CommandCore.AsyncCommand<alreTro.Sdk.Contacts.Importing.ImportReport>
    {
        private readonly Guid importId;

        public ContactImportReportCommand(alreTro.Sdk.DmService service, Guid id) : base(service,"GetContactImportReportCommand")
        {
            this.importId = id;
        }

	    protected override void CallComplete(IAsyncResult result)
	    {
		    try
		    {
			    alreTro.Sdk.com.apiconnector.APIImportReport apiReport = this.Service.WsService.Proxy.EndGetContactImportReport(result);

			    this.CommandComplete(new alreTro.Sdk.Contacts.Importing.ImportReport(apiReport));
		    }
		    catch (System.Web.Services.Protocols.SoapException soapException)
		    {
			    this.HandleFailure( App.Errors.DmExceptionFactory.CreateCodedException("GetContactImportReportCommand Failed", soapException ));
		    }
            catch (Exception ex)
            {
                this.Logger.LogException("Unexpected Error", ex);
                this.HandleFailure(ex);
            }
	    }

	    protected override void ThreadPoolExecute(object state)
	    {
		    this.Service.WsService.Proxy.BeginGetContactImportReport( this.Service.WsService.UserName, this.Service.WsService.Password, this.importId, new AsyncCallback(this.CallComplete), null );
	    }
    }
}
