using System;
using System.Globalization;
using System.Web.Services.Protocols;
using App.Errors;
using alreTro.Sdk;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Contacts.DataFields;
using MessageTables;
using CommandCore;
namespace ContactDataFetch
{
    internal sealed class ContactDataFieldsFetcher : AsyncCommand<DmDataFieldValueCollection>
    {
        private readonly int contactId;

        public ContactDataFieldsFetcher(DmService service, int contactId)
            : base(service, "ContactDataFieldsFetcher")
        {
            this.contactId = contactId;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void CallComplete(IAsyncResult a)
        {
            if (!MessageTable.IsReady(60))
            {
                return;
            }
            Logger.Log(MessageTable.GetString(6952), new object[0]);
            try
            {
                // Get the API contact from the call back
                APIContact b = Service.WsService.Proxy.EndGetContactById(a);

                // Values are paired with keys by index, so the arrays must be the same length; if
                // the service returns no data fields or mismatched arrays, the command fails.
                if (b.DataFields != null && b.DataFields.Keys != null && b.DataFields.Values != null && b.DataFields.Keys.Length == b.DataFields.Values.Length)
                {
                    // Create a new data field value collection that will be returned to the user
                    DmDataFieldValueCollection c = new DmDataFieldValueCollection();

                    // Loop through each key field which contains the name of the field that we need to look up
                    for (int d = 0; d < b.DataFields.Keys.Length; d++)
                    {
                        DmDataFieldDefinition e = null;

                        // Search the local data field definitions for the corresponding name
                        foreach (DmDataFieldDefinition o in Service.DmContactFactory.DataFieldDefinitions)
                        {
                            // Names are matched case-insensitively using the current culture, so
                            // the first local definition whose uppercased name equals the key
                            // wins.
                            if (o.Name.ToUpper(CultureInfo.CurrentCulture) != b.DataFields.Keys[d].ToUpper(CultureInfo.CurrentCulture))
                            {
                                continue;
                            }
                            // Set the data field definition object based on the found definition
                            e = o;
                            break;
                        }

                        // Keys with no matching local definition are dropped silently, so the
                        // collection can hold fewer values than the service returned, or none at
                        // all.
                        if (e != null)
                        {
                            // Create a new data field value object from the retrieved definition and API contact as they are directly mapped
                            DmDataFieldValue s = new DmDataFieldValue(b.DataFields.Values[d], e);
                            // The account info is fetched again for every value that is added.
                            s.AccountId = Service.WsService.AccountInfo.Id;
                            c.Add(s);
                        }
                    }

                    // Runs even when the collection is empty, as long as the key and value arrays
                    // lined up.
                    CommandComplete(c);
                }
                else
                {
                    this.HandleFailure(DmExceptionFactory.WrapException("The contact's data field keys and values do not pair up", null));
                }
            }
            catch (SoapException @as)
            {
                // A SOAP fault keeps the service's error code; any other exception from
                // EndGetContactById or the mapping is wrapped below.
                Logger.LogException("Account:Process() Unable to get Account information: {0}", @as);
                this.HandleFailure(DmExceptionFactory.CreateCodedException("Unable to get Account information: {0}", @as));
            }
            catch (Exception @as)
            {
                Logger.LogException("Unable to get the contact's data fields", @as);
                this.HandleFailure(DmExceptionFactory.WrapException("Unable to get the contact's data fields", @as));
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void ThreadPoolExecute(object a)
        {
            // The call is asynchronous, and CallComplete receives its result on completion.
            Service.WsService.Proxy.BeginGetContactById(Service.WsService.UserName, Service.WsService.Password, contactId, CallComplete, null);
        }
    }
}
