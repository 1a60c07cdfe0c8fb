using System;

namespace App.Commands.BouncingContacts
{
    /// <summary>
    /// Pages through the hard-bouncing contacts of an address book, narrowed by the given labels.
    /// </summary>
    internal sealed class ListHardBouncingContactsCommand : u04SRFeB0fPN3liuBp.PagedCommandBase<alreTro.Sdk.Collections.DmContactCollection>
    {
        private readonly int addressBookId;
        private readonly string[] labels;

        public ListHardBouncingContactsCommand(
            alreTro.Sdk.DmService service, 
            int addressBookId,
            string[] labels)
            : base(service, "ListHardBouncingContactsWithLabels2Command")
        {
            this.addressBookId = addressBookId;
            // The labels array is stored as passed and sent unchanged with every page request.
            this.labels = labels;
            this.BsyooQKAKe = new alreTro.Sdk.Collections.DmContactCollection(service);
        }

        protected override void GetPage(int startIndex, int pageSize)
        {
            this.Logger.aYTqxLV08("GetPage {0}:{1}", new object[] { startIndex, pageSize });

            // The labels come after the paging arguments in this request, unlike the other paged
            // listings.
            this.AlreTroServiceFacade.WsService.NBiWwDXC74().uk8lQgwV17(this.AlreTroServiceFacade.WsService.KR4WGx2LXW(), this.AlreTroServiceFacade.WsService.A1wW7R30Wy(),
                this.addressBookId, startIndex, pageSize, this.labels, new AsyncCallback( this.CallComplete ), null );
        }

        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                alreTro.Sdk.com.apiconnector.APIContact[] r = this.AlreTroServiceFacade.WsService.NBiWwDXC74().xJDlz8Nm81(result);

                if (r != null)
                {
                    this.Logger.aYTqxLV08("Page Received {0}", new object[] { r.Length });

                    if (r.Length > 0)
                    {
                        foreach (alreTro.Sdk.com.apiconnector.APIContact apiContact in r)
                        {
                            this.BsyooQKAKe.Add(this.AlreTroServiceFacade.InternalContactFactory.g4G9GtRCAm( apiContact ));
                        }
                    }

                    // The end of data is detected by a page shorter than the page size. A server
                    // that always returns full pages would keep this loop requesting.
                    if (r.Length < this.m7PogU4A3m)
                    {
                        this.CommandComplete(this.BsyooQKAKe);
                    }
                    else
                    {
                        // Each full page schedules the next request from inside the callback.
                        this.ThreadPoolExecute(null);
                    }
                }
                else
                {
                    // A null response is treated as the end of data rather than as an error.
                    this.CommandComplete(this.BsyooQKAKe);
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapException)
            {
                // The log and error text use the service command name, not the class name.
                this.Logger.awdLEfZlU("ListHardBouncingContactsWithLabels2Command failed", soapException);
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.sGMgIafn2K("ListHardBouncingContactsWithLabels2Command Failed", soapException ));
            }
            catch (System.Exception e)
            {
                this.Logger.awdLEfZlU("ListHardBouncingContactsWithLabels2Command failed", e);
                this.CommandFailed(PZO4ZWGK6ffAvfoIhtx.CommandErrorFactory.DGuggdvGs7("ListHardBouncingContactsWithLabels2Command Failed", e) );
            }
        }
    }
}
