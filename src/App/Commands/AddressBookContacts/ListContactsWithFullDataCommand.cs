/*
 * Loads all the contacts of one address book, with full data, by asking the web service for one
 * page at a time and adding each page to a single collection. GetPage starts a request for the
 * given select and skip counts, with CallComplete as the callback. GetPageComplete appends the
 * returned contacts and decides whether to stop or issue another request. The constructor creates
 * Results, and it grows across every page, so it holds the whole list by the time CommandComplete
 * is called.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.AddressBookContacts
{
    internal sealed class ListContactsWithFullDataCommand : AsyncPagedLoader<alreTro.Sdk.Collections.DmContactCollection>
    {
        private readonly int addressBookId;

        public ListContactsWithFullDataCommand(alreTro.Sdk.DmService service,int addressBookId)
            : base(service,"ListContactsInAddressBookWithFullDataCommand")
        {
            this.addressBookId = addressBookId;
            this.Results = new alreTro.Sdk.Collections.DmContactCollection(service);
        }

	    protected override void GetPage(int select, int skip)
	    {
		    this.Logger.Log("GetPage {0}:{1}", new object[]{ select, skip } );

            this.Service.WsService.Proxy.BeginListContactsInAddressBookWithFullData( this.Service.WsService.UserName, this.Service.WsService.Password, this.addressBookId, select, skip, new AsyncCallback( this.CallComplete ), null );
	    }

	    protected override void GetPageComplete(IAsyncResult result)
	    {
		    try
		    {
                alreTro.Sdk.com.apiconnector.APIContact[] apiContacts = this.Service.WsService.Proxy.EndListContactsInAddressBookWithFullData(result);

		        if(apiContacts != null)
		        {
				    this.Logger.Log("Page Received {0}", new object[]{apiContacts.Length} );

				    if(apiContacts.Length > 0)
				    {
					    foreach(alreTro.Sdk.com.apiconnector.APIContact apiContact in apiContacts)
					    {
						    this.Results.Add(this.Service.DmContactFactory.CreateContact( apiContact ));
					    }
				    }

				    // A short page ends the load. With a PageSize of 500, a page of 500 sends the
				    // command back through ThreadPoolExecute for another request. A page of 120,
				    // or an empty page when the total is an exact multiple, completes with
				    // everything gathered so far.
				    if(apiContacts.Length < this.PageSize)
				    {
					    this.CommandComplete(this.Results);
				    }
				    else
				    {
					    this.ThreadPoolExecute(null);
				    }
            }
            else
            {
                // A null array counts as the end of the data, not as an error, and completes with
                // the contacts already collected.
                this.CommandComplete(this.Results);
            }
		    }
		    catch (System.Web.Services.Protocols.SoapException soapException)
		    {
			    this.Logger.LogException("ListContactsInAddressBookWithFullDataCommand failed", soapException);
			    this.HandleFailure( DmExceptionFactory.CreateCodedException( "ListContactsInAddressBookWithFullDataCommand Failed", soapException ));
		    }
            catch (System.Exception e)
            {
                this.Logger.LogException("ListContactsInAddressBookWithFullDataCommand failed", e);
                this.HandleFailure( DmExceptionFactory.WrapException("ListContactsInAddressBookWithFullDataCommand Failed", e) );
            }
	    }
    }
}
