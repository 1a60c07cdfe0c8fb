namespace ApiConnectorClient {
    using System;
    using System.Threading;
    using alreTro.Sdk.com.apiconnector;
    
    
    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <summary>
        /// Each event keeps its handlers in its own field and updates it through CombineHandler and
        /// RemoveHandler, so subscribing from several threads at once stays atomic.
        /// </summary>
        public event GetContactImportReportFaultsCompletedEventHandler GetContactImportReportFaultsCompleted {
            add { CombineHandler(ref Nb6BUk7jM2, value); }
            remove { RemoveHandler(ref Nb6BUk7jM2, value); }
        }
        
        public event ListAddressBooksCompletedEventHandler ListAddressBooksCompleted {
            add { CombineHandler(ref lwtBf4QJMs, value); }
            remove { RemoveHandler(ref lwtBf4QJMs, value); }
        }
        
        public event ListPublicAddressBooksCompletedEventHandler ListPublicAddressBooksCompleted {
            add { CombineHandler(ref DVEBRx65TC, value); }
            remove { RemoveHandler(ref DVEBRx65TC, value); }
        }
        
        public event ListPrivateAddressBooksCompletedEventHandler ListPrivateAddressBooksCompleted {
            add { CombineHandler(ref sxTBnZUrCU, value); }
            remove { RemoveHandler(ref sxTBnZUrCU, value); }
        }
        
        public event ListContactDataLabelsCompletedEventHandler ListContactDataLabelsCompleted {
            add { CombineHandler(ref eTIBN74JQJ, value); }
            remove { RemoveHandler(ref eTIBN74JQJ, value); }
        }
        
        public event ListAddressBooksForContactCompletedEventHandler ListAddressBooksForContactCompleted {
            add { CombineHandler(ref Tt1Biyk5r0, value); }
            remove { RemoveHandler(ref Tt1Biyk5r0, value); }
        }
        
        public event ListAddressBooksForCampaignCompletedEventHandler ListAddressBooksForCampaignCompleted {
            add { CombineHandler(ref H98BPt6oIU, value); }
            remove { RemoveHandler(ref H98BPt6oIU, value); }
        }
        
        public event ListCampaignsForAddressBookCompletedEventHandler ListCampaignsForAddressBookCompleted {
            add { CombineHandler(ref i4TBrG1MAC, value); }
            remove { RemoveHandler(ref i4TBrG1MAC, value); }
        }
        
        public event CreateAddressBookCompletedEventHandler CreateAddressBookCompleted {
            add { CombineHandler(ref soyBubA8in, value); }
            remove { RemoveHandler(ref soyBubA8in, value); }
        }
        
        public event DeleteAddressBookCompletedEventHandler DeleteAddressBookCompleted {
            add { CombineHandler(ref QEvBwj0IOF, value); }
            remove { RemoveHandler(ref QEvBwj0IOF, value); }
        }
        
        public event GetAddressBookContactCountCompletedEventHandler GetAddressBookContactCountCompleted {
            add { CombineHandler(ref z2GBD9WArs, value); }
            remove { RemoveHandler(ref z2GBD9WArs, value); }
        }
        
        public event ListCampaignContactRepliesCompletedEventHandler ListCampaignContactRepliesCompleted {
            add { CombineHandler(ref PJnBxB4dQC, value); }
            remove { RemoveHandler(ref PJnBxB4dQC, value); }
        }
        
        public event ListCampaignContactClicksCompletedEventHandler ListCampaignContactClicksCompleted {
            add { CombineHandler(ref hyLBmrabE4, value); }
            remove { RemoveHandler(ref hyLBmrabE4, value); }
        }
        
        public event ListCampaignContactClicks2CompletedEventHandler ListCampaignContactClicks2Completed {
            add { CombineHandler(ref EySBlunECF, value); }
            remove { RemoveHandler(ref EySBlunECF, value); }
        }
        
        public event ListCampaignContactPageViewsCompletedEventHandler ListCampaignContactPageViewsCompleted {
            add { CombineHandler(ref iC4BLFrOx2, value); }
            remove { RemoveHandler(ref iC4BLFrOx2, value); }
        }
        
        /// <summary>
        /// Adds a handler without taking a lock. Delegates are immutable, so each pass builds a new
        /// combined list and stores it only if the field still holds the list it was built from.
        /// Otherwise CompareExchange returns the newer list and the loop retries on it, so no
        /// concurrent add or remove is lost.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Casts go through object because T is constrained only to class, so a
                // non-delegate T fails here with InvalidCastException. Combining onto a null field
                // yields value itself.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Uses the same retry scheme as CombineHandler, but for removal.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last matching occurrence of value. An absent handler
                // leaves the list unchanged, and removing the only handler yields null.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref field, remaining, previous);
            } while (current != previous);
        }
    }
}
