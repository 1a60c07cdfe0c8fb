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
        protected override void CallComplete(IAsyncResult result)
        {
            if (!MessageTable.IsReady(60))
            {
                return;
            }
            Logger.Log(MessageTable.GetString(6952), new object[0]);
            try
            {
                // Get the API contact from the call back
                APIContact apiContact = Service.WsService.Proxy.EndGetContactById(result);

                // Values are paired with keys by index, so the arrays must be the same length; if
                // the service returns no data fields or mismatched arrays, the command fails.
                if (apiContact.DataFields != null && apiContact.DataFields.Keys != null && apiContact.DataFields.Values != null && apiContact.DataFields.Keys.Length == apiContact.DataFields.Values.Length)
                {
                    // Create a new data field value collection that will be returned to the user
                    DmDataFieldValueCollection values = new DmDataFieldValueCollection();

                    // Loop through each key field which contains the name of the field that we need to look up
                    for (int i = 0; i < apiContact.DataFields.Keys.Length; i++)
                    {
                        DmDataFieldDefinition definition = null;

                        // Search the local data field definitions for the corresponding name
                        foreach (DmDataFieldDefinition candidate in Service.DmContactFactory.DataFieldDefinitions)
                        {
                            // Names are matched case-insensitively using the current culture, so
                            // the first local definition whose uppercased name equals the key
                            // wins.
                            if (candidate.Name.ToUpper(CultureInfo.CurrentCulture) != apiContact.DataFields.Keys[i].ToUpper(CultureInfo.CurrentCulture))
                            {
                                continue;
                            }
                            // Set the data field definition object based on the found definition
                            definition = candidate;
                            break;
                        }

                        // Keys with no matching local definition are dropped silently, so the
                        // collection can hold fewer values than the service returned, or none at
                        // all.
                        if (definition != null)
                        {
                            // Create a new data field value object from the retrieved definition and API contact as they are directly mapped
                            DmDataFieldValue value = new DmDataFieldValue(apiContact.DataFields.Values[i], definition);
                            // The account info is fetched again for every value that is added.
                            value.AccountId = Service.WsService.AccountInfo.Id;
                            values.Add(value);
                        }
                    }

                    // Runs even when the collection is empty, as long as the key and value arrays
                    // lined up.
                    CommandComplete(values);
                }
                else
                {
                    this.HandleFailure(DmExceptionFactory.WrapException("The contact's data field keys and values do not pair up", null));
                }
            }
            catch (SoapException ex)
            {
                // A SOAP fault keeps the service's error code; any other exception from
                // EndGetContactById or the mapping is wrapped below.
                Logger.LogException("Account:Process() Unable to get Account information: {0}", ex);
                this.HandleFailure(DmExceptionFactory.CreateCodedException("Unable to get Account information: {0}", ex));
            }
            catch (Exception ex)
            {
                Logger.LogException("Unable to get the contact's data fields", ex);
                this.HandleFailure(DmExceptionFactory.WrapException("Unable to get the contact's data fields", ex));
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void ThreadPoolExecute(object state)
        {
            // The call is asynchronous, and CallComplete receives its result on completion.
            Service.WsService.Proxy.BeginGetContactById(Service.WsService.UserName, Service.WsService.Password, contactId, CallComplete, null);
        }
    }
}
