using System;

namespace MOaelkfEExKTsanlNG
{
    /// <summary>
    /// Fetches one import report by its id in a single asynchronous call; no paging is involved.
    /// </summary>
    internal sealed class ContactImportReportCommand : kIhgsFbdUSGLSB5P9b.CommandBase<alreTro.Sdk.Contacts.Importing.ImportReport>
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
			    // Ending the call here rethrows any server fault, which lands in the SoapException
			    // handler below.
			    alreTro.Sdk.com.apiconnector.APIImportReport r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().JC7qpsfcwr(result);

			    this.CommandComplete(new alreTro.Sdk.Contacts.Importing.ImportReport(r));
		    }
		    catch (System.Web.Services.Protocols.SoapException soapException)
		    {
			    // Server faults are wrapped by the error factory; other exceptions are logged and
			    // passed on unwrapped.
			    this.CommandFailed( PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("GetContactImportReportCommand Failed", soapException ));
		    }
            catch (Exception ex)
            {
                this.Logger.awdLEfZlU("Unexpected Error", ex);
                this.CommandFailed(ex);
            }
	    }

	    protected override void ThreadPoolExecute(object state)
	    {
		    // The callback runs on completion, so the result is never read on this thread.
		    this.AlreTroServiceFacade.WsService.NBiWwDXC74().ki5qOIB8MW( this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(), this.importId, new AsyncCallback(this.CallComplete), null );
	    }
    }
}
