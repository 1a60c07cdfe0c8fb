/*
 * Declares the completion events for the client's address-book and campaign-contact calls, each
 * with explicit add and remove accessors. Every accessor passes its own backing delegate field by
 * reference to one of two shared generic helpers. The helpers combine or remove the handler with a
 * compare-and-swap retry loop instead of a lock. Because of this, subscribing and unsubscribing
 * from several threads at once updates the stored invocation list without one call overwriting
 * another's change.
 */
namespace ApiConnectorClient {
    using System;
    using System.Threading;
    using alreTro.Sdk.com.apiconnector;
    
    
    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <summary>
        /// Every event below follows this pattern, and only the delegate type and backing field
        /// change. A new event needs its own field, passed by ref to both helpers.
        /// </summary>
        public event GetContactImportReportFaultsCompletedEventHandler GetContactImportReportFaultsCompleted {
            add { CombineHandler(ref getContactImportReportFaultsCompletedHandler, value); }
            remove { RemoveHandler(ref getContactImportReportFaultsCompletedHandler, value); }
        }
        
        public event ListAddressBooksCompletedEventHandler ListAddressBooksCompleted {
            add { CombineHandler(ref listAddressBooksCompletedHandler, value); }
            remove { RemoveHandler(ref listAddressBooksCompletedHandler, value); }
        }
        
        public event ListPublicAddressBooksCompletedEventHandler ListPublicAddressBooksCompleted {
            add { CombineHandler(ref listPublicAddressBooksCompletedHandler, value); }
            remove { RemoveHandler(ref listPublicAddressBooksCompletedHandler, value); }
        }
        
        public event ListPrivateAddressBooksCompletedEventHandler ListPrivateAddressBooksCompleted {
            add { CombineHandler(ref listPrivateAddressBooksCompletedHandler, value); }
            remove { RemoveHandler(ref listPrivateAddressBooksCompletedHandler, value); }
        }
        
        public event ListContactDataLabelsCompletedEventHandler ListContactDataLabelsCompleted {
            add { CombineHandler(ref listContactDataLabelsCompletedHandler, value); }
            remove { RemoveHandler(ref listContactDataLabelsCompletedHandler, value); }
        }
        
        public event ListAddressBooksForContactCompletedEventHandler ListAddressBooksForContactCompleted {
            add { CombineHandler(ref listAddressBooksForContactCompletedHandler, value); }
            remove { RemoveHandler(ref listAddressBooksForContactCompletedHandler, value); }
        }
        
        public event ListAddressBooksForCampaignCompletedEventHandler ListAddressBooksForCampaignCompleted {
            add { CombineHandler(ref listAddressBooksForCampaignCompletedHandler, value); }
            remove { RemoveHandler(ref listAddressBooksForCampaignCompletedHandler, value); }
        }
        
        public event ListCampaignsForAddressBookCompletedEventHandler ListCampaignsForAddressBookCompleted {
            add { CombineHandler(ref listCampaignsForAddressBookCompletedHandler, value); }
            remove { RemoveHandler(ref listCampaignsForAddressBookCompletedHandler, value); }
        }
        
        public event CreateAddressBookCompletedEventHandler CreateAddressBookCompleted {
            add { CombineHandler(ref createAddressBookCompletedHandler, value); }
            remove { RemoveHandler(ref createAddressBookCompletedHandler, value); }
        }
        
        public event DeleteAddressBookCompletedEventHandler DeleteAddressBookCompleted {
            add { CombineHandler(ref deleteAddressBookCompletedHandler, value); }
            remove { RemoveHandler(ref deleteAddressBookCompletedHandler, value); }
        }
        
        public event GetAddressBookContactCountCompletedEventHandler GetAddressBookContactCountCompleted {
            add { CombineHandler(ref getAddressBookContactCountCompletedHandler, value); }
            remove { RemoveHandler(ref getAddressBookContactCountCompletedHandler, value); }
        }
        
        /// <summary>
        /// Add and remove must name the same field. These fields lack the Handler suffix used
        /// above, so match them by name when editing.
        /// </summary>
        public event ListCampaignContactRepliesCompletedEventHandler ListCampaignContactRepliesCompleted {
            add { CombineHandler(ref listCampaignContactRepliesCompleted, value); }
            remove { RemoveHandler(ref listCampaignContactRepliesCompleted, value); }
        }
        
        public event ListCampaignContactClicksCompletedEventHandler ListCampaignContactClicksCompleted {
            add { CombineHandler(ref listCampaignContactClicksCompleted, value); }
            remove { RemoveHandler(ref listCampaignContactClicksCompleted, value); }
        }
        
        public event ListCampaignContactClicks2CompletedEventHandler ListCampaignContactClicks2Completed {
            add { CombineHandler(ref listCampaignContactClicks2Completed, value); }
            remove { RemoveHandler(ref listCampaignContactClicks2Completed, value); }
        }
        
        public event ListCampaignContactPageViewsCompletedEventHandler ListCampaignContactPageViewsCompleted {
            add { CombineHandler(ref listCampaignContactPageViewsCompleted, value); }
            remove { RemoveHandler(ref listCampaignContactPageViewsCompleted, value); }
        }
        
        /// <summary>
        /// Adds value to the delegate held in field. Delegate.Combine returns value when the field
        /// is null and returns the existing delegate when value is null, so neither the first
        /// subscription nor a null one needs a special case. The casts through object let a
        /// class-constrained T be used as Delegate; a T that is not a delegate type would throw
        /// InvalidCastException here.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Each pass builds a fresh delegate from the snapshot. Delegates are immutable, so
                // the snapshot itself never changes.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange stores combined only if field still equals previous, and it
                // returns what it found. Example: the field holds A and two threads add B and C.
                // One thread stores A+B. The other gets back A+B, which differs from its A, so it
                // loops and stores A+B+C.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Mirrors CombineHandler. Delegate.Remove drops the last occurrence of value's invocation
        /// list and leaves the snapshot unchanged if value isn't subscribed. It returns null once
        /// the last handler is gone, which leaves the field null.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // If another thread changed the field after the snapshot, the loop recomputes the
                // removal from the new value, so that thread's change is kept.
                current = Interlocked.CompareExchange(ref field, remaining, previous);
            } while (current != previous);
        }
    }
}
