/*
 * Gathers the hard-bouncing contacts of one address book, filtered by a set of labels, from the
 * web service page by page into one contact collection. The constructor keeps the address book id
 * and the labels and creates the empty Results. GetPage sends a request for one page with the
 * stored credentials, with CallComplete as the callback. GetPageComplete converts the page's
 * contacts, appends them, and then either completes or starts another request. Both SOAP faults
 * and other errors are logged, and then reported as coded or wrapped exceptions.
 */
using System;
using App.Errors;
using CommandCore;

namespace App.Commands.BouncingContacts
{
    internal sealed class ListHardBouncingContactsCommand : AsyncPagedLoader<alreTro.Sdk.Collections.DmContactCollection>
    {
        private readonly int addressBookId;
        /// <summary>
        /// Passed unchanged with every page request, so the same label filter applies to all pages.
        /// </summary>
        private readonly string[] labels;

        public ListHardBouncingContactsCommand(
            alreTro.Sdk.DmService service, 
            int addressBookId,
            string[] labels)
            : base(service, "ListHardBouncingContactsWithLabels2Command")
        {
            this.addressBookId = addressBookId;
            this.labels = labels;
            this.Results = new alreTro.Sdk.Collections.DmContactCollection(service);
        }

        protected override void GetPage(int select, int skip)
        {
            this.Logger.Log("GetPage {0}:{1}", new object[] { select, skip });

            this.Service.WsService.Proxy.BeginListHardBouncingContactsWithLabels2(this.Service.WsService.UserName, this.Service.WsService.Password,
                this.addressBookId, select, skip, this.labels, new AsyncCallback( this.CallComplete ), null );
        }

        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APIContact[] apiContacts = this.Service.WsService.Proxy.EndListHardBouncingContactsWithLabels2(result);

                if (apiContacts != null)
                {
                    this.Logger.Log("Page Received {0}", new object[] { apiContacts.Length });

                    if (apiContacts.Length > 0)
                    {
                        foreach (alreTro.Sdk.com.apiconnector.APIContact apiContact in apiContacts)
                        {
                            this.Results.Add(this.Service.DmContactFactory.CreateContact( apiContact ));
                        }
                    }

                    // Paging stops at the first page shorter than PageSize, and a full page means
                    // more may follow. With a PageSize of 100, a page of 100 sends the command
                    // back through ThreadPoolExecute for another request, and a page of 50 ends
                    // the load.
                    if (apiContacts.Length < this.PageSize)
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
                    // A null reply ends the load with whatever earlier pages added.
                    this.CommandComplete(this.Results);
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                this.Logger.LogException("ListHardBouncingContactsWithLabels2Command failed", soapException);
                this.HandleFailure(DmExceptionFactory.CreateCodedException("ListHardBouncingContactsWithLabels2Command Failed", soapException ));
            }
            catch (System.Exception e)
            {
                this.Logger.LogException("ListHardBouncingContactsWithLabels2Command failed", e);
                this.HandleFailure(DmExceptionFactory.WrapException("ListHardBouncingContactsWithLabels2Command Failed", e) );
            }
        }
    }
}
