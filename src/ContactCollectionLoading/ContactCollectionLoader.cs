namespace ContactCollectionLoading
{
	using System;
    using System.Web.Services.Protocols;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using App.Errors;
    using CommandCore;

    using alreTro.Sdk.com.apiconnector;

	internal sealed class ContactCollectionLoader : AsyncPagedLoader<alreTro.Sdk.Collections.DmContactCollection>
    {
		private readonly DateTime start;

        public ContactCollectionLoader(alreTro.Sdk.DmService service, DateTime start)
            : base(service, "ContactCollectionLoader")
        {
            this.start = start;
            Results = new alreTro.Sdk.Collections.DmContactCollection(service);
        }

        #region External pagination methods
        // GetPage (Internal) <-> External
        protected override void GetPage(int maxResults, int startRow)
        {
            // Contacts modified since start, one page of at most maxResults, skipping startRow
            // rows.
            Service.WsService.Proxy.BeginListModifiedContacts2(Service.WsService.UserName,  Service.WsService.Password,
            	start,
				maxResults,
                startRow,  // how many rows to skip to start with
                CallComplete, null);
        }
        #endregion

        #region Callback methods
        protected override void GetPageComplete(IAsyncResult result)
        {
            try
            {
                // TASK:  return the results
                APIContact[] contacts = Service.WsService.Proxy.EndListModifiedContacts2(result);

                // Results from earlier pages remain in Results, so a failure on a later page
                // discards them through HandleFailure.
                if (contacts != null)
                {
                    // TASK:  check if more results:  if contacts.Length == 0, or contacts.Length < PageSize ==> finish
                    // TASK:  check if we're done:  if more, ask for the next page
                    // TASK:  else we're finished so signal that we're done

                    if (contacts.Length > 0)
                    {
                        // DATA:  what to do with the returned results... if none,then go straight to the command complete

                        // TASK:  convert contact objects to DmContacts
						// TASK:  return a collection of them
						Results.AddRange(Service.DmContactFactory.CreateContacts(contacts));
                    }

                    // A short page marks the end: with a page size of 100, a page of 100 fetches
                    // again and a page of 37 completes. If the total is an exact multiple of the
                    // page size, one more empty page is fetched before finishing.
                    if (contacts.Length < PageSize)
                    {
                        // TASK:  command completed, therefore save the data
                        CommandComplete(Results);
                    }
                    else
                    {
                        // Asks for the following page; this relies on the base class advancing the
                        // start row between calls.
                        ThreadPoolExecute(null);
                    }
                }
                else
                {
					// A null reply ends the load normally with whatever was gathered, rather than
					// failing.
					CommandComplete(Results);
                }

            }
            catch (SoapException soapex)
            {
                // Log the error
                Logger.LogException("SOAP exception", soapex);
                // Call the terminal event handler - we cannot process the results
                HandleFailure(DmExceptionFactory.CreateCodedException("A SOAP exception occurred in CallComplete, processing results have been aborted (see inner exception for details)", soapex));
			}
			catch(Exception ex)
            {
                // Log the error
                Logger.LogException("Exception caught", ex);
                // Call the terminal event handler - we cannot process the results
                HandleFailure(DmExceptionFactory.WrapException("An exception occurred in CallComplete, processing results have been aborted (see inner exception for details)", ex));
            }
        }
        #endregion
    }
}
