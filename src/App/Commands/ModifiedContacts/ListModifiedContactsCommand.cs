using System;

namespace App.Commands.ModifiedContacts
{
    /// <summary>
    /// Pages through the contacts changed since a given time, collecting them the same way as the
    /// full-data listing.
    /// </summary>
    internal class ListModifiedContactsCommand : u04SRFeB0fPN3liuBp.PagedCommandBase<alreTro.Sdk.Collections.DmContactCollection>
    {
        private readonly DateTime modifiedSince;
        private readonly int addressBookId;

        public ListModifiedContactsCommand(alreTro.Sdk.DmService service, int addressBookId, DateTime modifiedSince)
            : base(service, "ListModifiedContactsInAddressBook2Command")
        {
            // Dates before the service's minimum are raised to that minimum before being sent.
            if (modifiedSince < AlreTroServiceFacade.MinAlreTroDate())
            {
                modifiedSince = AlreTroServiceFacade.MinAlreTroDate();
            }

            // Clamping comes first and conversion to server time second, so the stored value is
            // always in server API time.
            this.modifiedSince = AlreTroServiceFacade.ConvertToServerApiTime(modifiedSince);
            this.addressBookId = addressBookId;
            this.BsyooQKAKe = new alreTro.Sdk.Collections.DmContactCollection(service);
        }

        protected override void GetPage(int startIndex, int pageSize)
        {
            // The converted date goes with every page request, so all pages share one cutoff.
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().mBklh37eXB( this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(),
                this.addressBookId, this.modifiedSince, startIndex, pageSize, new AsyncCallback(this.CallComplete), null );
        }

        protected override void GetPageComplete(IAsyncResult result)
        {
	        try
	        {
		        alreTro.Sdk.com.apiconnector.APIContact[] r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().IgYl3Djbyn(result);

		        if(r != null)
		        {
			        if(r.Length > 0)
			        {
				        foreach(alreTro.Sdk.com.apiconnector.APIContact apiContact in r)
				        {
					        this.BsyooQKAKe.Add(this.AlreTroServiceFacade.InternalContactFactory.g4G9GtRCAm( apiContact ));
				        }
			        }

			        // Fewer rows than the page size ends paging; a full page triggers another
			        // request.
			        if(r.Length < this.m7PogU4A3m)
			        {
				        this.CommandComplete(this.BsyooQKAKe);
			        }
			        else
			        {
				        this.ThreadPoolExecute(null);
			        }
		        }
		        else
		        {
			        // A null page completes with the rows already gathered instead of failing.
			        this.CommandComplete(this.BsyooQKAKe);
		        }
	        }
	        catch (System.Web.Services.Protocols.SoapException soapException)
	        {
		        this.Logger.awdLEfZlU("ListModifiedContactsInAddressBook2Command failed", soapException);
		        this.CommandFailed( PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("ListModifiedContactsInAddressBook2Command Failed", soapException ));
	        }
            catch (System.Exception e)
            {
                this.Logger.awdLEfZlU("ListModifiedContactsInAddressBook2Command failed", e);
                this.CommandFailed( PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.DGuggdvGs7("ListModifiedContactsInAddressBook2Command Failed", e));
            }
        }
    }
}
