/*
 * Gives the API SOAP client fifteen completion events and keeps each event's subscribers in its
 * own private delegate field, where a null field means no subscribers. Every add and remove
 * accessor follows the same lock-free path. It reads the field, builds a new invocation list with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange, retrying
 * until no other thread has changed the field in between. The fields are the only shared state.
 * Each event's two accessors use one field, and no other event's accessors use it, so events never
 * share subscribers. Subscribing and unsubscribing need no call order and may run on any thread.
 */
namespace ApiConnectorClient {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using alreTro.Sdk.com.apiconnector;
    
    
    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <summary>
        /// ListNewContactsCompleted keeps its subscribers in listNewContactsCompletedHandler. The
        /// accessors below never lock: each builds a fresh delegate and publishes it atomically.
        /// Every event in the class repeats this exact shape, so a change to the algorithm here has
        /// to be made in every copy.
        /// </summary>
        public event ListNewContactsCompletedEventHandler ListNewContactsCompleted {
            // NoInlining stops the JIT from folding this accessor into its callers, so it always
            // runs as its own method and shows as its own stack frame.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                // current is the field value most recently observed, and previous is the snapshot
                // that the new list is built from and compared against.
                ListNewContactsCompletedEventHandler current;
                ListNewContactsCompletedEventHandler previous;
                // This read is an ordinary, non-volatile load and may be stale. That does no harm:
                // a stale snapshot only makes the first CompareExchange fail, and that call hands
                // back the true value for the next pass.
                current = this.listNewContactsCompletedHandler;
                // This loop is a compare-and-swap retry. Take a snapshot, build a new delegate
                // from it, and publish the result only if the field still holds that snapshot. A
                // plain read-modify-write would lose a handler when two threads subscribe at once.
                // For example, threads adding H1 and H2 to an empty field both read null. One
                // stores H1. The other's exchange then returns H1, which differs from its
                // snapshot, so it loops with previous = H1 and stores H1+H2.
                do {
                    // Each pass starts from the value the last CompareExchange returned. A retry
                    // therefore rebuilds on top of the newest list instead of reapplying the
                    // change to the list that lost the race.
                    previous = current;
                    // Delegates are immutable, so Combine returns a new invocation list and never
                    // alters previous. Code that has already read the old field value and is invoking it
                    // keeps its own list. Combine(null, value) yields value, and Combine(previous, null)
                    // yields previous, so subscribing null leaves the list unchanged. Adding the same
                    // handler twice makes it run twice per completion.
                    ListNewContactsCompletedEventHandler combined = ((ListNewContactsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange writes combined only if the field still equals previous, and always
                    // returns the value it found. That returned value becomes the next snapshot
                    // when the write did not happen.
                    current = System.Threading.Interlocked.CompareExchange(ref this.listNewContactsCompletedHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            // Removal uses the same retry shape as add, so adds and removes on this event can
            // interleave across threads without losing either change.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListNewContactsCompletedEventHandler current;
                ListNewContactsCompletedEventHandler previous;
                // Remove must read and exchange the same field that the add accessor writes. If
                // the two named different fields, every unsubscribe would find nothing and succeed
                // silently while the handler kept firing.
                current = this.listNewContactsCompletedHandler;
                // For example, thread R removes H1 from H1+H2 while thread A adds H3. If A
                // publishes H1+H2+H3 first, R's exchange returns that value and R loops. Its next
                // pass then removes H1 and stores H2+H3.
                do {
                    previous = current;
                    // Remove takes out the last occurrence of value only. Removing a handler that
                    // is absent, or null, returns previous unchanged, so the exchange succeeds and
                    // nothing changes. Removing the only handler yields null, which leaves the
                    // event with no subscribers. A handler added twice needs two removals.
                    ListNewContactsCompletedEventHandler remaining = ((ListNewContactsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // The loop exit compares references instead of using ==, because == on
                    // delegates compares invocation lists by content. CompareExchange compares by
                    // reference. If another thread stored a distinct list with equal content, ==
                    // would report success even though the exchange wrote nothing, and this
                    // removal would be lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.listNewContactsCompletedHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListModifiedContactsInAddressBookCompleted keeps its subscribers in
        /// listModifiedContactsInAddressBookCompletedHandler, which no other event here touches, so
        /// a handler added here runs only for this event's completions.
        /// </summary>
        public event ListModifiedContactsInAddressBookCompletedEventHandler ListModifiedContactsInAddressBookCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListModifiedContactsInAddressBookCompletedEventHandler current;
                ListModifiedContactsInAddressBookCompletedEventHandler previous;
                current = this.listModifiedContactsInAddressBookCompletedHandler;
                do {
                    previous = current;
                    // Combine appends value after the existing entries, so handlers run in
                    // subscription order. Adding A, then B, then A gives the list A, B, A, and A
                    // is called twice.
                    ListModifiedContactsInAddressBookCompletedEventHandler combined = ((ListModifiedContactsInAddressBookCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.listModifiedContactsInAddressBookCompletedHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListModifiedContactsInAddressBookCompletedEventHandler current;
                ListModifiedContactsInAddressBookCompletedEventHandler previous;
                current = this.listModifiedContactsInAddressBookCompletedHandler;
                do {
                    previous = current;
                    // With the list A, B, A, removing A takes the last A and leaves A, B. A second
                    // removal leaves B, and a third leaves B unchanged.
                    ListModifiedContactsInAddressBookCompletedEventHandler remaining = ((ListModifiedContactsInAddressBookCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.listModifiedContactsInAddressBookCompletedHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListModifiedContactsInAddressBook2Completed has its own field, separate from the event
        /// above. Subscribing to one of the two never subscribes to the other.
        /// </summary>
        public event ListModifiedContactsInAddressBook2CompletedEventHandler ListModifiedContactsInAddressBook2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListModifiedContactsInAddressBook2CompletedEventHandler current;
                ListModifiedContactsInAddressBook2CompletedEventHandler previous;
                current = this.listModifiedContactsInAddressBook2CompletedHandler;
                do {
                    previous = current;
                    ListModifiedContactsInAddressBook2CompletedEventHandler combined = ((ListModifiedContactsInAddressBook2CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // If another thread subscribes between the read of previous and this call, the
                    // exchange returns that thread's list, the references differ, and the loop
                    // repeats with it. A retry happens only because some other thread's update
                    // succeeded, so the subscribers as a group always make progress.
                    current = System.Threading.Interlocked.CompareExchange(ref this.listModifiedContactsInAddressBook2CompletedHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListModifiedContactsInAddressBook2CompletedEventHandler current;
                ListModifiedContactsInAddressBook2CompletedEventHandler previous;
                current = this.listModifiedContactsInAddressBook2CompletedHandler;
                do {
                    previous = current;
                    // When the field is null, Remove(null, value) returns null. The exchange swaps
                    // null for null and succeeds at once, and the event stays without subscribers.
                    ListModifiedContactsInAddressBook2CompletedEventHandler remaining = ((ListModifiedContactsInAddressBook2CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.listModifiedContactsInAddressBook2CompletedHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListHardBouncingContactsCompleted is backed by hardBouncingContactsHandler. The field
        /// name does not follow the event name, so any edit must keep the first read and both
        /// CompareExchange calls, in add and in remove, on this same field.
        /// </summary>
        public event ListHardBouncingContactsCompletedEventHandler ListHardBouncingContactsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListHardBouncingContactsCompletedEventHandler current;
                ListHardBouncingContactsCompletedEventHandler previous;
                current = this.hardBouncingContactsHandler;
                do {
                    previous = current;
                    // Combine returns the base Delegate type, so the result is cast back. Both
                    // operands are typed as this delegate type, so the cast holds.
                    ListHardBouncingContactsCompletedEventHandler combined = ((ListHardBouncingContactsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingContactsHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListHardBouncingContactsCompletedEventHandler current;
                ListHardBouncingContactsCompletedEventHandler previous;
                current = this.hardBouncingContactsHandler;
                do {
                    previous = current;
                    // If value is itself a multicast delegate, Remove takes out the last place
                    // where its whole list appears as a contiguous run. Removing A+B from A, B, C
                    // gives C, but from A, C, B it changes nothing.
                    ListHardBouncingContactsCompletedEventHandler remaining = ((ListHardBouncingContactsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingContactsHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListHardBouncesContacts2Completed is backed by hardBouncesContacts2Handler. Despite the
        /// similar names, this field is separate from the one behind
        /// ListHardBouncingContactsCompleted.
        /// </summary>
        public event ListHardBouncesContacts2CompletedEventHandler ListHardBouncesContacts2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListHardBouncesContacts2CompletedEventHandler current;
                ListHardBouncesContacts2CompletedEventHandler previous;
                current = this.hardBouncesContacts2Handler;
                do {
                    previous = current;
                    ListHardBouncesContacts2CompletedEventHandler combined = ((ListHardBouncesContacts2CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // A successful exchange publishes the whole new list in one atomic reference
                    // store. Any read of the field therefore sees either the old list or the new
                    // one, never a list that is half built.
                    current = System.Threading.Interlocked.CompareExchange(ref this.hardBouncesContacts2Handler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListHardBouncesContacts2CompletedEventHandler current;
                ListHardBouncesContacts2CompletedEventHandler previous;
                current = this.hardBouncesContacts2Handler;
                do {
                    previous = current;
                    ListHardBouncesContacts2CompletedEventHandler remaining = ((ListHardBouncesContacts2CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hardBouncesContacts2Handler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListHardBouncingContactsWithLabelsCompleted uses hardBouncingWithLabelsHandler for both
        /// accessors, and the variant with 2 below keeps a separate field.
        /// </summary>
        public event ListHardBouncingContactsWithLabelsCompletedEventHandler ListHardBouncingContactsWithLabelsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListHardBouncingContactsWithLabelsCompletedEventHandler current;
                ListHardBouncingContactsWithLabelsCompletedEventHandler previous;
                current = this.hardBouncingWithLabelsHandler;
                do {
                    previous = current;
                    ListHardBouncingContactsWithLabelsCompletedEventHandler combined = ((ListHardBouncingContactsWithLabelsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingWithLabelsHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListHardBouncingContactsWithLabelsCompletedEventHandler current;
                ListHardBouncingContactsWithLabelsCompletedEventHandler previous;
                current = this.hardBouncingWithLabelsHandler;
                do {
                    previous = current;
                    // The old list is never changed, so a copy of it read before this removal
                    // still contains value. Invoking that earlier copy would still call the
                    // removed handler.
                    ListHardBouncingContactsWithLabelsCompletedEventHandler remaining = ((ListHardBouncingContactsWithLabelsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingWithLabelsHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListHardBouncingContactsWithLabels2Completed stores its subscribers in
        /// hardBouncingWithLabels2Handler. Subscribing one method to both labelled events registers
        /// it twice, once in each field, and each registration needs its own removal.
        /// </summary>
        public event ListHardBouncingContactsWithLabels2CompletedEventHandler ListHardBouncingContactsWithLabels2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListHardBouncingContactsWithLabels2CompletedEventHandler current;
                ListHardBouncingContactsWithLabels2CompletedEventHandler previous;
                current = this.hardBouncingWithLabels2Handler;
                do {
                    previous = current;
                    ListHardBouncingContactsWithLabels2CompletedEventHandler combined = ((ListHardBouncingContactsWithLabels2CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingWithLabels2Handler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListHardBouncingContactsWithLabels2CompletedEventHandler current;
                ListHardBouncingContactsWithLabels2CompletedEventHandler previous;
                current = this.hardBouncingWithLabels2Handler;
                do {
                    previous = current;
                    ListHardBouncingContactsWithLabels2CompletedEventHandler remaining = ((ListHardBouncingContactsWithLabels2CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hardBouncingWithLabels2Handler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListCampaignActivitiesCompleted is backed by campaignActivitiesHandler. That field is
        /// separate from campaignActivitiesSinceDateHandler, which
        /// ListCampaignActivitiesSinceDateCompleted uses further down.
        /// </summary>
        public event ListCampaignActivitiesCompletedEventHandler ListCampaignActivitiesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignActivitiesCompletedEventHandler current;
                ListCampaignActivitiesCompletedEventHandler previous;
                current = this.campaignActivitiesHandler;
                do {
                    previous = current;
                    ListCampaignActivitiesCompletedEventHandler combined = ((ListCampaignActivitiesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignActivitiesHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignActivitiesCompletedEventHandler current;
                ListCampaignActivitiesCompletedEventHandler previous;
                current = this.campaignActivitiesHandler;
                do {
                    previous = current;
                    ListCampaignActivitiesCompletedEventHandler remaining = ((ListCampaignActivitiesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A removal that finds nothing to remove still goes through the exchange.
                    // Remove returns previous itself, the swap writes the same reference back, and
                    // the loop ends on the first pass unless the field changed in the meantime.
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignActivitiesHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListCampaignOpenersCompleted keeps its subscribers in campaignOpenersHandler. Remove
        /// matches entries by target and method. A new delegate instance for the same method on the
        /// same object therefore removes an earlier subscription, but two separately written
        /// lambdas are different methods and do not match.
        /// </summary>
        public event ListCampaignOpenersCompletedEventHandler ListCampaignOpenersCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignOpenersCompletedEventHandler current;
                ListCampaignOpenersCompletedEventHandler previous;
                current = this.campaignOpenersHandler;
                do {
                    previous = current;
                    ListCampaignOpenersCompletedEventHandler combined = ((ListCampaignOpenersCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignOpenersHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignOpenersCompletedEventHandler current;
                ListCampaignOpenersCompletedEventHandler previous;
                current = this.campaignOpenersHandler;
                do {
                    previous = current;
                    ListCampaignOpenersCompletedEventHandler remaining = ((ListCampaignOpenersCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignOpenersHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListCampaignClickersCompleted and ListCampaignClickers2Completed below use separate
        /// fields, campaignClickersHandler and campaignClickers2Handler, so their subscriber lists
        /// never mix.
        /// </summary>
        public event ListCampaignClickersCompletedEventHandler ListCampaignClickersCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignClickersCompletedEventHandler current;
                ListCampaignClickersCompletedEventHandler previous;
                current = this.campaignClickersHandler;
                do {
                    previous = current;
                    ListCampaignClickersCompletedEventHandler combined = ((ListCampaignClickersCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignClickersHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignClickersCompletedEventHandler current;
                ListCampaignClickersCompletedEventHandler previous;
                current = this.campaignClickersHandler;
                do {
                    previous = current;
                    ListCampaignClickersCompletedEventHandler remaining = ((ListCampaignClickersCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignClickersHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        public event ListCampaignClickers2CompletedEventHandler ListCampaignClickers2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignClickers2CompletedEventHandler current;
                ListCampaignClickers2CompletedEventHandler previous;
                current = this.campaignClickers2Handler;
                do {
                    previous = current;
                    ListCampaignClickers2CompletedEventHandler combined = ((ListCampaignClickers2CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignClickers2Handler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignClickers2CompletedEventHandler current;
                ListCampaignClickers2CompletedEventHandler previous;
                current = this.campaignClickers2Handler;
                do {
                    previous = current;
                    ListCampaignClickers2CompletedEventHandler remaining = ((ListCampaignClickers2CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignClickers2Handler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListCampaignActivitiesSinceDateCompleted is backed by
        /// campaignActivitiesSinceDateHandler. A subscription made while a list is being invoked
        /// changes only the field, not that list, so it takes effect from the next read of the
        /// field.
        /// </summary>
        public event ListCampaignActivitiesSinceDateCompletedEventHandler ListCampaignActivitiesSinceDateCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignActivitiesSinceDateCompletedEventHandler current;
                ListCampaignActivitiesSinceDateCompletedEventHandler previous;
                current = this.campaignActivitiesSinceDateHandler;
                do {
                    previous = current;
                    ListCampaignActivitiesSinceDateCompletedEventHandler combined = ((ListCampaignActivitiesSinceDateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignActivitiesSinceDateHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignActivitiesSinceDateCompletedEventHandler current;
                ListCampaignActivitiesSinceDateCompletedEventHandler previous;
                current = this.campaignActivitiesSinceDateHandler;
                do {
                    previous = current;
                    ListCampaignActivitiesSinceDateCompletedEventHandler remaining = ((ListCampaignActivitiesSinceDateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignActivitiesSinceDateHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListCampaignContactActivityCompleted is backed by campaignContactActivityHandler. Adding
        /// a multicast delegate A+B appends both entries. Removing A+B later takes them out
        /// together, while removing only A leaves B subscribed.
        /// </summary>
        public event ListCampaignContactActivityCompletedEventHandler ListCampaignContactActivityCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListCampaignContactActivityCompletedEventHandler current;
                ListCampaignContactActivityCompletedEventHandler previous;
                current = this.campaignContactActivityHandler;
                do {
                    previous = current;
                    ListCampaignContactActivityCompletedEventHandler combined = ((ListCampaignContactActivityCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignContactActivityHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListCampaignContactActivityCompletedEventHandler current;
                ListCampaignContactActivityCompletedEventHandler previous;
                current = this.campaignContactActivityHandler;
                do {
                    previous = current;
                    ListCampaignContactActivityCompletedEventHandler remaining = ((ListCampaignContactActivityCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.campaignContactActivityHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// ListUnsubscribersCompleted uses listUnsubscribersCompletedHandler, and its add and
        /// remove both name that field in the first read and in the exchange.
        /// </summary>
        public event ListUnsubscribersCompletedEventHandler ListUnsubscribersCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListUnsubscribersCompletedEventHandler current;
                ListUnsubscribersCompletedEventHandler previous;
                current = this.listUnsubscribersCompletedHandler;
                do {
                    previous = current;
                    ListUnsubscribersCompletedEventHandler combined = ((ListUnsubscribersCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.listUnsubscribersCompletedHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListUnsubscribersCompletedEventHandler current;
                ListUnsubscribersCompletedEventHandler previous;
                current = this.listUnsubscribersCompletedHandler;
                do {
                    previous = current;
                    ListUnsubscribersCompletedEventHandler remaining = ((ListUnsubscribersCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.listUnsubscribersCompletedHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
        
        /// <summary>
        /// This event raises completion of a ListSuppressedContacts request. Its backing field is
        /// listSuppressedContactsCompletedHandler, and both accessors below must keep referring to that one field.
        /// </summary>
        public event ListSuppressedContactsCompletedEventHandler ListSuppressedContactsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                ListSuppressedContactsCompletedEventHandler current;
                ListSuppressedContactsCompletedEventHandler previous;
                // Only the first snapshot comes from this read. Every later one comes from
                // CompareExchange on the same field, so the loop always compares against what that
                // field really held.
                current = this.listSuppressedContactsCompletedHandler;
                do {
                    previous = current;
                    ListSuppressedContactsCompletedEventHandler combined = ((ListSuppressedContactsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.listSuppressedContactsCompletedHandler, combined, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                ListSuppressedContactsCompletedEventHandler current;
                ListSuppressedContactsCompletedEventHandler previous;
                current = this.listSuppressedContactsCompletedHandler;
                do {
                    previous = current;
                    ListSuppressedContactsCompletedEventHandler remaining = ((ListSuppressedContactsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Removing the last remaining handler stores null here. A later add then
                    // starts again from Combine(null, value), which yields value itself.
                    current = System.Threading.Interlocked.CompareExchange(ref this.listSuppressedContactsCompletedHandler, remaining, previous);
                } while ((ReferenceEquals(current, previous) == false));
            }
        }
    }
}
