/*
 * Loads the contacts of one address book that were modified since a given time, page by page, into
 * one contact collection. The constructor clamps and converts the time once, so every page request
 * sends the same server-side value. GetPage issues the request, and GetPageComplete appends each
 * converted contact and then either completes or requests more.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.ModifiedContacts
{
    internal class ListModifiedContactsCommand : AsyncPagedLoader<alreTro.Sdk.Collections.DmContactCollection>
    {
        private readonly DateTime modifiedSince;
        private readonly int addressBookId;

        public ListModifiedContactsCommand(alreTro.Sdk.DmService service, int addressBookId, DateTime modifiedSince)
            : base(service, "ListModifiedContactsInAddressBook2Command")
        {
            // Dates earlier than Service.MinAlreTroDate() are raised to it. A caller passing
            // DateTime.MinValue therefore sends that minimum rather than any earlier date.
            if (modifiedSince < Service.MinAlreTroDate())
            {
                modifiedSince = Service.MinAlreTroDate();
            }

            // Conversion comes after clamping, so it is the clamped value that gets converted to
            // server API time.
            this.modifiedSince = Service.ConvertToServerApiTime(modifiedSince);
            this.addressBookId = addressBookId;
            this.Results = new alreTro.Sdk.Collections.DmContactCollection(service);
        }

        protected override void GetPage(int select, int skip)
        {
            this.Service.WsService.Proxy.BeginListModifiedContactsInAddressBook2( this.Service.WsService.UserName, this.Service.WsService.Password,
                this.addressBookId, this.modifiedSince, select, skip, new AsyncCallback(this.CallComplete), null );
        }

        protected override void GetPageComplete(IAsyncResult result)
        {
	        try
	        {
		        alreTro.Sdk.com.apiconnector.APIContact[] apiContacts = this.Service.WsService.Proxy.EndListModifiedContactsInAddressBook2(result);

		        if(apiContacts != null)
		        {
			        if(apiContacts.Length > 0)
			        {
				        foreach(alreTro.Sdk.com.apiconnector.APIContact apiContact in apiContacts)
				        {
					        this.Results.Add(this.Service.DmContactFactory.CreateContact( apiContact ));
				        }
			        }

			        // The load ends on a short or empty page. A full page sends the command back
			        // through ThreadPoolExecute for another request.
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
			        // A null reply completes with the contacts gathered so far.
			        this.CommandComplete(this.Results);
		        }
	        }
	        catch (System.Web.Services.Protocols.SoapException soapException)
	        {
		        this.Logger.LogException("ListModifiedContactsInAddressBook2Command failed", soapException);
		        this.HandleFailure( DmExceptionFactory.CreateCodedException("ListModifiedContactsInAddressBook2Command Failed", soapException ));
	        }
            catch (System.Exception e)
            {
                this.Logger.LogException("ListModifiedContactsInAddressBook2Command failed", e);
                this.HandleFailure( DmExceptionFactory.WrapException("ListModifiedContactsInAddressBook2Command Failed", e));
            }
        }
    }
}
