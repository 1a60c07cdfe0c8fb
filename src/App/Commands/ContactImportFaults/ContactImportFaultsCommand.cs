using System;

namespace App.Commands.ContactImportFaults
{
    /// <summary>
    /// Yields an ImportReport that carries only the faults payload, not the full report.
    /// </summary>
    internal sealed class ContactImportFaultsCommand : kIhgsFbdUSGLSB5P9b.CommandBase<alreTro.Sdk.Contacts.Importing.ImportReport>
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
			    Byte[] r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().MFhq5ttiJl(result);

			    alreTro.Sdk.Contacts.Importing.ImportReport report = new alreTro.Sdk.Contacts.Importing.ImportReport();

                // A null payload still completes with an empty report rather than failing the
                // command.
                if (r != null)
                {
                    report.WFMURfkoae(r);
                }

			    this.CommandComplete(report);
		    }
		    catch (System.Web.Services.Protocols.SoapException soapException)
		    {
			    this.Logger.awdLEfZlU("GetContactImportReportFaultsCommand failed", soapException);
			    // Both handlers log before failing; SOAP faults and other errors go through
			    // different factory methods.
			    this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("GetContactImportReportFaultsCommand Failed", soapException ));
		    }
            catch (System.Exception e)
            {
                this.Logger.awdLEfZlU("GetContactImportReportFaultsCommand failed", e);
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.DGuggdvGs7("GetContactImportReportFaultsCommand Failed", e));
            }
	    }

	    protected override void ThreadPoolExecute(object state)
	    {
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().cbbqaxJeKc(this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(), this.importId, new AsyncCallback(this.CallComplete), null );
	    }
    }
}
