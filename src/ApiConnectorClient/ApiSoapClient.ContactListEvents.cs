namespace ApiConnectorClient {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using alreTro.Sdk.com.apiconnector;
    
    
    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <summary>
        /// Each accessor below uses the same lock-free pattern, so this first one carries the full
        /// explanation. A subscriber to this event is called when a ListNewContacts background
        /// request completes.
        /// </summary>
        public event ListNewContactsCompletedEventHandler ListNewContactsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListNewContactsCompletedEventHandler a;
                ListNewContactsCompletedEventHandler b;
                a = this.listNewContactsCompletedHandler;
                // This loop is a compare-and-swap retry. Take a snapshot, build a new delegate
                // from it, and publish the result only if the field still holds that snapshot. A
                // plain read-modify-write would lose a handler when two threads subscribe at once.
                // For example, threads adding H1 and H2 to an empty field both read null. One
                // stores H1. The other's exchange then returns H1, which differs from its
                // snapshot, so it loops with b = H1 and stores H1+H2.
                do {
                    b = a;
                    // Delegates are immutable, so Combine returns a new invocation list and never
                    // alters b. Code that has already read the old field value and is invoking it
                    // keeps its own list. Combine(null, value) yields value, and Combine(b, null)
                    // yields b, so subscribing null leaves the list unchanged. Adding the same
                    // handler twice makes it run twice per completion.
                    ListNewContactsCompletedEventHandler c = ((ListNewContactsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // CompareExchange writes c only if the field still equals b, and always
                    // returns the value it found. That returned value becomes the next snapshot
                    // when the write did not happen.
                    a = System.Threading.Interlocked.CompareExchange(ref this.listNewContactsCompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListNewContactsCompletedEventHandler a;
                ListNewContactsCompletedEventHandler b;
                a = this.listNewContactsCompletedHandler;
                do {
                    b = a;
                    // Remove takes out the last occurrence of value only. Removing a handler that
                    // is absent, or null, returns b unchanged, so the exchange succeeds and
                    // nothing changes. Removing the only handler yields null, which leaves the
                    // event with no subscribers. A handler added twice needs two removals.
                    ListNewContactsCompletedEventHandler c = ((ListNewContactsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listNewContactsCompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of a ListModifiedContactsInAddressBook request. Its add and
        /// remove use the same compare-and-swap loop as ListNewContactsCompleted.
        /// </summary>
        public event ListModifiedContactsInAddressBookCompletedEventHandler ListModifiedContactsInAddressBookCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListModifiedContactsInAddressBookCompletedEventHandler a;
                ListModifiedContactsInAddressBookCompletedEventHandler b;
                a = this.listModifiedContactsInAddressBookCompletedHandler;
                do {
                    b = a;
                    ListModifiedContactsInAddressBookCompletedEventHandler c = ((ListModifiedContactsInAddressBookCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listModifiedContactsInAddressBookCompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListModifiedContactsInAddressBookCompletedEventHandler a;
                ListModifiedContactsInAddressBookCompletedEventHandler b;
                a = this.listModifiedContactsInAddressBookCompletedHandler;
                do {
                    b = a;
                    ListModifiedContactsInAddressBookCompletedEventHandler c = ((ListModifiedContactsInAddressBookCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listModifiedContactsInAddressBookCompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of the "2" variant of the modified-contacts request. It has
        /// its own backing field, so subscribing here does not subscribe to
        /// ListModifiedContactsInAddressBookCompleted.
        /// </summary>
        public event ListModifiedContactsInAddressBook2CompletedEventHandler ListModifiedContactsInAddressBook2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListModifiedContactsInAddressBook2CompletedEventHandler a;
                ListModifiedContactsInAddressBook2CompletedEventHandler b;
                a = this.listModifiedContactsInAddressBook2CompletedHandler;
                do {
                    b = a;
                    ListModifiedContactsInAddressBook2CompletedEventHandler c = ((ListModifiedContactsInAddressBook2CompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listModifiedContactsInAddressBook2CompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListModifiedContactsInAddressBook2CompletedEventHandler a;
                ListModifiedContactsInAddressBook2CompletedEventHandler b;
                a = this.listModifiedContactsInAddressBook2CompletedHandler;
                do {
                    b = a;
                    ListModifiedContactsInAddressBook2CompletedEventHandler c = ((ListModifiedContactsInAddressBook2CompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listModifiedContactsInAddressBook2CompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of a ListHardBouncingContacts request. Its backing field is
        /// hardBouncingContactsHandler. Both accessors must name that same field, or removed
        /// handlers would stay subscribed.
        /// </summary>
        public event ListHardBouncingContactsCompletedEventHandler ListHardBouncingContactsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListHardBouncingContactsCompletedEventHandler a;
                ListHardBouncingContactsCompletedEventHandler b;
                a = this.hardBouncingContactsHandler;
                do {
                    b = a;
                    ListHardBouncingContactsCompletedEventHandler c = ((ListHardBouncingContactsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingContactsHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListHardBouncingContactsCompletedEventHandler a;
                ListHardBouncingContactsCompletedEventHandler b;
                a = this.hardBouncingContactsHandler;
                do {
                    b = a;
                    ListHardBouncingContactsCompletedEventHandler c = ((ListHardBouncingContactsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingContactsHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of ListHardBouncesContacts2, which is backed by its own
        /// field, hardBouncesContacts2Handler.
        /// </summary>
        public event ListHardBouncesContacts2CompletedEventHandler ListHardBouncesContacts2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListHardBouncesContacts2CompletedEventHandler a;
                ListHardBouncesContacts2CompletedEventHandler b;
                a = this.hardBouncesContacts2Handler;
                do {
                    b = a;
                    ListHardBouncesContacts2CompletedEventHandler c = ((ListHardBouncesContacts2CompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.hardBouncesContacts2Handler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListHardBouncesContacts2CompletedEventHandler a;
                ListHardBouncesContacts2CompletedEventHandler b;
                a = this.hardBouncesContacts2Handler;
                do {
                    b = a;
                    ListHardBouncesContacts2CompletedEventHandler c = ((ListHardBouncesContacts2CompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.hardBouncesContacts2Handler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of the hard-bounce request with labels, which is backed by
        /// hardBouncingWithLabelsHandler.
        /// </summary>
        public event ListHardBouncingContactsWithLabelsCompletedEventHandler ListHardBouncingContactsWithLabelsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListHardBouncingContactsWithLabelsCompletedEventHandler a;
                ListHardBouncingContactsWithLabelsCompletedEventHandler b;
                a = this.hardBouncingWithLabelsHandler;
                do {
                    b = a;
                    ListHardBouncingContactsWithLabelsCompletedEventHandler c = ((ListHardBouncingContactsWithLabelsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingWithLabelsHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListHardBouncingContactsWithLabelsCompletedEventHandler a;
                ListHardBouncingContactsWithLabelsCompletedEventHandler b;
                a = this.hardBouncingWithLabelsHandler;
                do {
                    b = a;
                    ListHardBouncingContactsWithLabelsCompletedEventHandler c = ((ListHardBouncingContactsWithLabelsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingWithLabelsHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of the labelled hard-bounce "2" request, which is backed by
        /// hardBouncingWithLabels2Handler.
        /// </summary>
        public event ListHardBouncingContactsWithLabels2CompletedEventHandler ListHardBouncingContactsWithLabels2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListHardBouncingContactsWithLabels2CompletedEventHandler a;
                ListHardBouncingContactsWithLabels2CompletedEventHandler b;
                a = this.hardBouncingWithLabels2Handler;
                do {
                    b = a;
                    ListHardBouncingContactsWithLabels2CompletedEventHandler c = ((ListHardBouncingContactsWithLabels2CompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingWithLabels2Handler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListHardBouncingContactsWithLabels2CompletedEventHandler a;
                ListHardBouncingContactsWithLabels2CompletedEventHandler b;
                a = this.hardBouncingWithLabels2Handler;
                do {
                    b = a;
                    ListHardBouncingContactsWithLabels2CompletedEventHandler c = ((ListHardBouncingContactsWithLabels2CompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingWithLabels2Handler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of a ListCampaignActivities request for a campaign's
        /// activity. It uses the same retry loop as the other events.
        /// </summary>
        public event ListCampaignActivitiesCompletedEventHandler ListCampaignActivitiesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignActivitiesCompletedEventHandler a;
                ListCampaignActivitiesCompletedEventHandler b;
                a = this.campaignActivitiesHandler;
                do {
                    b = a;
                    ListCampaignActivitiesCompletedEventHandler c = ((ListCampaignActivitiesCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignActivitiesHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignActivitiesCompletedEventHandler a;
                ListCampaignActivitiesCompletedEventHandler b;
                a = this.campaignActivitiesHandler;
                do {
                    b = a;
                    ListCampaignActivitiesCompletedEventHandler c = ((ListCampaignActivitiesCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignActivitiesHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of a ListCampaignOpeners request. It is backed by
        /// campaignOpenersHandler.
        /// </summary>
        public event ListCampaignOpenersCompletedEventHandler ListCampaignOpenersCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignOpenersCompletedEventHandler a;
                ListCampaignOpenersCompletedEventHandler b;
                a = this.campaignOpenersHandler;
                do {
                    b = a;
                    ListCampaignOpenersCompletedEventHandler c = ((ListCampaignOpenersCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignOpenersHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignOpenersCompletedEventHandler a;
                ListCampaignOpenersCompletedEventHandler b;
                a = this.campaignOpenersHandler;
                do {
                    b = a;
                    ListCampaignOpenersCompletedEventHandler c = ((ListCampaignOpenersCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignOpenersHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of a ListCampaignClickers request. It is backed by
        /// campaignClickersHandler.
        /// </summary>
        public event ListCampaignClickersCompletedEventHandler ListCampaignClickersCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignClickersCompletedEventHandler a;
                ListCampaignClickersCompletedEventHandler b;
                a = this.campaignClickersHandler;
                do {
                    b = a;
                    ListCampaignClickersCompletedEventHandler c = ((ListCampaignClickersCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignClickersHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignClickersCompletedEventHandler a;
                ListCampaignClickersCompletedEventHandler b;
                a = this.campaignClickersHandler;
                do {
                    b = a;
                    ListCampaignClickersCompletedEventHandler c = ((ListCampaignClickersCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignClickersHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of the ListCampaignClickers2 request. Its field is separate
        /// from the one behind ListCampaignClickersCompleted.
        /// </summary>
        public event ListCampaignClickers2CompletedEventHandler ListCampaignClickers2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignClickers2CompletedEventHandler a;
                ListCampaignClickers2CompletedEventHandler b;
                a = this.campaignClickers2Handler;
                do {
                    b = a;
                    ListCampaignClickers2CompletedEventHandler c = ((ListCampaignClickers2CompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignClickers2Handler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignClickers2CompletedEventHandler a;
                ListCampaignClickers2CompletedEventHandler b;
                a = this.campaignClickers2Handler;
                do {
                    b = a;
                    ListCampaignClickers2CompletedEventHandler c = ((ListCampaignClickers2CompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignClickers2Handler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of ListCampaignActivitiesSinceDate. It is backed by
        /// campaignActivitiesSinceDateHandler.
        /// </summary>
        public event ListCampaignActivitiesSinceDateCompletedEventHandler ListCampaignActivitiesSinceDateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignActivitiesSinceDateCompletedEventHandler a;
                ListCampaignActivitiesSinceDateCompletedEventHandler b;
                a = this.campaignActivitiesSinceDateHandler;
                do {
                    b = a;
                    ListCampaignActivitiesSinceDateCompletedEventHandler c = ((ListCampaignActivitiesSinceDateCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignActivitiesSinceDateHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignActivitiesSinceDateCompletedEventHandler a;
                ListCampaignActivitiesSinceDateCompletedEventHandler b;
                a = this.campaignActivitiesSinceDateHandler;
                do {
                    b = a;
                    ListCampaignActivitiesSinceDateCompletedEventHandler c = ((ListCampaignActivitiesSinceDateCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignActivitiesSinceDateHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of ListCampaignContactActivity. It is backed by
        /// campaignContactActivityHandler.
        /// </summary>
        public event ListCampaignContactActivityCompletedEventHandler ListCampaignContactActivityCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignContactActivityCompletedEventHandler a;
                ListCampaignContactActivityCompletedEventHandler b;
                a = this.campaignContactActivityHandler;
                do {
                    b = a;
                    ListCampaignContactActivityCompletedEventHandler c = ((ListCampaignContactActivityCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignContactActivityHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignContactActivityCompletedEventHandler a;
                ListCampaignContactActivityCompletedEventHandler b;
                a = this.campaignContactActivityHandler;
                do {
                    b = a;
                    ListCampaignContactActivityCompletedEventHandler c = ((ListCampaignContactActivityCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.campaignContactActivityHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of a ListUnsubscribers request. It is backed by
        /// listUnsubscribersCompletedHandler.
        /// </summary>
        public event ListUnsubscribersCompletedEventHandler ListUnsubscribersCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListUnsubscribersCompletedEventHandler a;
                ListUnsubscribersCompletedEventHandler b;
                a = this.listUnsubscribersCompletedHandler;
                do {
                    b = a;
                    ListUnsubscribersCompletedEventHandler c = ((ListUnsubscribersCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listUnsubscribersCompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListUnsubscribersCompletedEventHandler a;
                ListUnsubscribersCompletedEventHandler b;
                a = this.listUnsubscribersCompletedHandler;
                do {
                    b = a;
                    ListUnsubscribersCompletedEventHandler c = ((ListUnsubscribersCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listUnsubscribersCompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of a ListSuppressedContacts request. Its backing field is
        /// listSuppressedContactsCompletedHandler, and both accessors below must keep referring to that one field.
        /// </summary>
        public event ListSuppressedContactsCompletedEventHandler ListSuppressedContactsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListSuppressedContactsCompletedEventHandler a;
                ListSuppressedContactsCompletedEventHandler b;
                // This reads the field once before the loop. Each retry after that reuses the
                // value CompareExchange returned rather than reading the field again.
                a = this.listSuppressedContactsCompletedHandler;
                do {
                    b = a;
                    ListSuppressedContactsCompletedEventHandler c = ((ListSuppressedContactsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listSuppressedContactsCompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListSuppressedContactsCompletedEventHandler a;
                ListSuppressedContactsCompletedEventHandler b;
                // The snapshot is taken the same way as in add, so a handler added concurrently is
                // kept rather than dropped by this removal.
                a = this.listSuppressedContactsCompletedHandler;
                do {
                    b = a;
                    ListSuppressedContactsCompletedEventHandler c = ((ListSuppressedContactsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.listSuppressedContactsCompletedHandler, c, b);
                } while ((ReferenceEquals(a, b) == false));
            }
        }
    }
}
