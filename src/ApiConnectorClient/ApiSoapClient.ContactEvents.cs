/*
 * Declares, as part of the client class, one public event per completion notification, each with
 * explicit add and remove accessors that only combine handlers into, or take them out of, a
 * delegate field with the same name in lower camel case. Subscribers attach here, and whatever
 * code raises a given event must invoke that same field, so each event and its field have to stay
 * paired. The events share no state with one another and need no call order.
 */
namespace ApiConnectorClient
{
    using alreTro.Sdk.com.apiconnector;
    
    
    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <remarks/>
        public event CreateContactCompletedEventHandler CreateContactCompleted {
            // Combining with += appends the handler to the invocation list. Adding the same
            // handler twice makes it run twice per raise, and adding null leaves the field
            // unchanged.
            add { createContactCompleted += value; }
            // Removing with -= takes out only the last matching occurrence. Removing a handler
            // that was never added changes nothing, and removing the last one sets the field back
            // to null.
            remove { createContactCompleted -= value; }
        }
        
        /// <remarks/>
        public event CreateDataFieldCompletedEventHandler CreateDataFieldCompleted {
            add { createDataFieldCompleted += value; }
            remove { createDataFieldCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteDataFieldCompletedEventHandler DeleteDataFieldCompleted {
            // Both accessors must use the same backing field, deleteDataFieldCompleted. If they pointed at
            // different fields, removed handlers would keep firing.
            add { deleteDataFieldCompleted += value; }
            remove { deleteDataFieldCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateContactCompletedEventHandler UpdateContactCompleted {
            add { updateContactCompleted += value; }
            remove { updateContactCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddContactToAddressBookCompletedEventHandler AddContactToAddressBookCompleted {
            add { addContactToAddressBookCompleted += value; }
            remove { addContactToAddressBookCompleted -= value; }
        }
        
        /// <remarks/>
        public event RemoveContactFromAddressBookCompletedEventHandler RemoveContactFromAddressBookCompleted {
            add { removeContactFromAddressBookCompleted += value; }
            remove { removeContactFromAddressBookCompleted -= value; }
        }
        
        /// <remarks/>
        public event RemoveAllContactsFromAddressBookCompletedEventHandler RemoveAllContactsFromAddressBookCompleted {
            // Every event in the class follows this pattern, so a new event needs a new field of
            // its handler type, named in both of its accessors.
            add { removeAllContactsFromAddressBookCompleted += value; }
            remove { removeAllContactsFromAddressBookCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetContactStatusByEmailCompletedEventHandler GetContactStatusByEmailCompleted {
            add { getContactStatusByEmailCompleted += value; }
            remove { getContactStatusByEmailCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetContactByEmailCompletedEventHandler GetContactByEmailCompleted {
            add { getContactByEmailCompleted += value; }
            remove { getContactByEmailCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetContactByIdCompletedEventHandler GetContactByIdCompleted {
            add { getContactByIdCompleted += value; }
            remove { getContactByIdCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddContactsToAddressBookCompletedEventHandler AddContactsToAddressBookCompleted {
            // This plural event uses a different field from the singular
            // AddContactToAddressBookCompleted event above, so a subscriber to one does not
            // receive the other's completions.
            add { addContactsToAddressBookCompleted += value; }
            remove { addContactsToAddressBookCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddContactsToAddressBookWithProgressCompletedEventHandler AddContactsToAddressBookWithProgressCompleted {
            // Both accessors must use addContactsToAddressBookWithProgressCompleted, and the completion callback has to invoke that
            // same field. If it raised a different field, subscribers would never be notified.
            add { addContactsToAddressBookWithProgressCompleted += value; }
            remove { addContactsToAddressBookWithProgressCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetContactImportProgressCompletedEventHandler GetContactImportProgressCompleted {
            add { getContactImportProgressCompleted += value; }
            remove { getContactImportProgressCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetCampaignSendProgressCompletedEventHandler GetCampaignSendProgressCompleted {
            // Like every other event here, this one has its own field, so its handlers are not
            // affected by subscribers to the import-progress event.
            add { getCampaignSendProgressCompleted += value; }
            remove { getCampaignSendProgressCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetContactImportReportCompletedEventHandler GetContactImportReportCompleted {
            add { getContactImportReportCompleted += value; }
            // Unsubscribing with a new delegate instance still works if it targets the same method
            // and object, because delegate removal compares by value rather than by reference.
            remove { getContactImportReportCompleted -= value; }
        }
    }
}
