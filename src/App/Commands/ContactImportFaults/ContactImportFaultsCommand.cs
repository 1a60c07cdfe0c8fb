/*
 * Retrieves the fault data of one contact import from the web service and delivers it as an
 * ImportReport. ThreadPoolExecute starts the call with the import's Guid. CallComplete ends the
 * call, loads the returned bytes into a new report and completes with that report. Failures are
 * logged and reported as coded or wrapped exceptions.
 */
using System;

namespace App.Commands.ContactImportFaults
{
    internal sealed class ContactImportFaultsCommand : CommandCore.AsyncCommand<alreTro.Sdk.Contacts.Importing.ImportReport>
    {
        private readonly Guid importId;

        public ContactImportFaultsCommand(alreTro.Sdk.DmService service, Guid id) : base(service,"GetContactImportReportFaultsCommand")
        {
            this.importId = id;
        }

	    protected override void CallComplete(IAsyncResult result)
	    {
		    try
		    {
			    Byte[] faults = this.Service.WsService.Proxy.EndGetContactImportReportFaults(result);

			    alreTro.Sdk.Contacts.Importing.ImportReport report = new alreTro.Sdk.Contacts.Importing.ImportReport();

                // A null reply is not an error. The command still completes, with a report into
                // which no faults were loaded.
                if (faults != null)
                {
                    report.LoadFaults(faults);
                }

			    this.CommandComplete(report);
		    }
		    catch (System.Web.Services.Protocols.SoapException soapException)
		    {
			    this.Logger.LogException("GetContactImportReportFaultsCommand failed", soapException);
			    this.HandleFailure(App.Errors.DmExceptionFactory.CreateCodedException("GetContactImportReportFaultsCommand Failed", soapException ));
		    }
            catch (System.Exception e)
            {
                this.Logger.LogException("GetContactImportReportFaultsCommand failed", e);
                this.HandleFailure(App.Errors.DmExceptionFactory.WrapException("GetContactImportReportFaultsCommand Failed", e));
            }
	    }

	    protected override void ThreadPoolExecute(object state)
	    {
            this.Service.WsService.Proxy.BeginGetContactImportReportFaults(this.Service.WsService.UserName, this.Service.WsService.Password, this.importId, new AsyncCallback(this.CallComplete), null );
	    }
    }
}
