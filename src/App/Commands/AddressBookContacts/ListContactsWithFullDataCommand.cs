using System;

namespace App.Commands.AddressBookContacts
{
    /// <summary>
    /// Pages through every contact in the address book and collects them into one collection before
    /// completing.
    /// </summary>
    internal sealed class ListContactsWithFullDataCommand : u04SRFeB0fPN3liuBp.PagedCommandBase<alreTro.Sdk.Collections.DmContactCollection>
    {
        private readonly int addressBookId;

        public ListContactsWithFullDataCommand(alreTro.Sdk.DmService service,int addressBookId)
            : base(service,"ListContactsInAddressBookWithFullDataCommand")
        {
            this.addressBookId = addressBookId;
            // The accumulator is created once per command, so each page adds to the same
            // collection.
            this.BsyooQKAKe = new alreTro.Sdk.Collections.DmContactCollection(service);
        }

	    protected override void GetPage(int startIndex, int pageSize)
	    {
		    this.Logger.aYTqxLV08("GetPage {0}:{1}", new object[]{ startIndex, pageSize } );

            this.AlreTroServiceFacade.WsService.NBiWwDXC74().W7Fl7Fvwr8( this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(), this.addressBookId, startIndex, pageSize, new AsyncCallback( this.CallComplete ), null );
	    }

	    protected override void GetPageComplete(IAsyncResult result)
	    {
		    try
		    {
                alreTro.Sdk.com.apiconnector.APIContact[] r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().eMvlvCjaHJ(result);

		        if(r != null)
		        {
				    this.Logger.aYTqxLV08("Page Received {0}", new object[]{r.Length} );

				    if(r.Length > 0)
				    {
					    foreach(alreTro.Sdk.com.apiconnector.APIContact apiContact in r)
					    {
						    this.BsyooQKAKe.Add(this.AlreTroServiceFacade.InternalContactFactory.g4G9GtRCAm( apiContact ));
					    }
				    }

				    // A short page means the last page was reached. A full page asks for the next
				    // one, so an exact multiple of the page size costs one extra, empty request.
				    if(r.Length < this.m7PogU4A3m)
				    {
					    this.CommandComplete(this.BsyooQKAKe);
				    }
				    else
				    {
					    // Re-entering execution fetches the following page, so results arrive in
					    // page order.
					    this.ThreadPoolExecute(null);
				    }
            }
            else
            {
                // A null response ends paging and returns whatever has been collected so far.
                this.CommandComplete(this.BsyooQKAKe);
            }
		    }
		    catch (System.Web.Services.Protocols.SoapException soapException)
		    {
			    this.Logger.awdLEfZlU("ListContactsInAddressBookWithFullDataCommand failed", soapException);
			    this.CommandFailed( PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K( "ListContactsInAddressBookWithFullDataCommand Failed", soapException ));
		    }
            catch (System.Exception e)
            {
                this.Logger.awdLEfZlU("ListContactsInAddressBookWithFullDataCommand failed", e);
                this.CommandFailed( PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.DGuggdvGs7("ListContactsInAddressBookWithFullDataCommand Failed", e) );
            }
	    }
    }
}
