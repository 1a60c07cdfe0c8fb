/*
 * Keeps the handler lists for fifteen completion events of ApiSoapClient, each in a delegate field
 * named after its event in lower camel case. No accessor takes a lock. Each one reads the field
 * and builds a new immutable delegate with System.Delegate.Combine or Remove. It then publishes
 * that delegate with Interlocked.CompareExchange and retries whenever another thread changed the
 * field in between. The accessors share no state beyond their own field, so handlers may be added
 * and removed from any thread in any order. Nothing here raises the events; this code maintains
 * the lists stored in those fields.
 */
namespace ApiConnectorClient {
    internal partial class ApiSoapClient : SoapClientBase {
        /// <summary>
        /// Subscribers for ListCampaignPageViewsCompleted are held in
        /// listCampaignPageViewsCompleted as one multicast delegate, which becomes null again once
        /// its last handler is removed. The accessors below set the pattern that every other event
        /// here repeats with its own delegate type and field. A change to this retry logic should
        /// therefore be mirrored in all of them.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler ListCampaignPageViewsCompleted
        {
            add {
                // previous is reassigned on every loop pass, so the final comparison always refers
                // to the snapshot the latest attempt was built from.
                alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler previous;
                // This plain read is a starting guess that may already be stale when the swap
                // runs, which is why the swap's result is checked rather than trusted.
                alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler current = listCampaignPageViewsCompleted;
                do {
                    // The loop ends when CompareExchange hands back the exact snapshot it was
                    // given, which means the write happened. The casts to object force a reference
                    // comparison. The delegate equality operator compares invocation lists by
                    // value, so an equal but different list could be mistaken for success without
                    // anything being written.
                    previous = current;
                    // Combine returns a new delegate with value appended after previous and leaves
                    // previous untouched. If previous is null the result is value itself, and if
                    // value is null the result is previous, so adding null is a no-op. Adding the
                    // same handler twice lists it twice. The cast is needed because Combine
                    // returns an untyped System.Delegate.
                    alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Stores combined only if the field still holds previous, and returns what the
                    // field held just before. Example: the field holds A, and two threads add B
                    // and C with both snapshotting A. The first swap finds A, stores A+B and
                    // returns A, so it stops. The second finds A+B, writes nothing and returns
                    // A+B, so it retries and stores A+B+C.
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignPageViewsCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal mirrors add, with Delegate.Remove in place of Combine inside the same
            // snapshot, swap and retry loop.
            remove {
                alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler current = listCampaignPageViewsCompleted;
                do {
                    previous = current;
                    // Remove strips the last occurrence of value's invocation list from previous,
                    // so with A+B+A, removing A leaves A+B. If value is null or absent, previous
                    // comes back unchanged and the swap stores the same reference. Removing the
                    // sole handler yields null, returning the field to its empty state.
                    alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A concurrent add or remove between the read and this swap makes it fail.
                    // remaining is then rebuilt from the newer list, so the other thread's change
                    // survives.
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignPageViewsCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// ListCampaignContactOpensCompleted keeps its handlers in
        /// listCampaignContactOpensCompleted, and only the delegate type and field differ from the
        /// first event. The field read at the start and the one passed by ref to CompareExchange
        /// must be the same. Otherwise the loop would compare against one list while writing
        /// another.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler ListCampaignContactOpensCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler current = listCampaignContactOpensCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignContactOpensCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler current = listCampaignContactOpensCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A failed swap here means another thread changed
                    // listCampaignContactOpensCompleted after the read, so the loop recomputes
                    // instead of overwriting that change.
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignContactOpensCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Handlers for ListCampaignContactRoiDetailCompleted are stored in
        /// listCampaignContactRoiDetailCompleted. Because every write is a conditional swap, a
        /// subscription made on one thread cannot erase one made at the same moment on another.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler ListCampaignContactRoiDetailCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler current = listCampaignContactRoiDetailCompleted;
                do {
                    previous = current;
                    // On the first subscription previous is null and Combine returns value itself,
                    // so the empty case needs no separate branch.
                    alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignContactRoiDetailCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler current = listCampaignContactRoiDetailCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignContactRoiDetailCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// ListCampaignRoiDetailSinceDateCompleted uses listCampaignRoiDetailSinceDateCompleted.
        /// Under contention an accessor may loop several times, but each failed pass means some
        /// other thread's swap succeeded, so the threads as a whole keep making progress.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler ListCampaignRoiDetailSinceDateCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler current = listCampaignRoiDetailSinceDateCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignRoiDetailSinceDateCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler current = listCampaignRoiDetailSinceDateCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignRoiDetailSinceDateCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// getCampaignContactForwardInfoCompleted backs this event. The field is replaced wholesale
        /// rather than mutated, and delegates are immutable. A copy of it taken into a local
        /// therefore keeps a fixed list even if handlers change afterwards.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler GetCampaignContactForwardInfoCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler current = getCampaignContactForwardInfoCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref getCampaignContactForwardInfoCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler current = getCampaignContactForwardInfoCompleted;
                do {
                    previous = current;
                    // A handler added twice loses one copy per remove call, so a second remove is
                    // needed to drop it completely.
                    alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref getCampaignContactForwardInfoCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// ListCampaignContactSocialBookmarkViewsCompleted keeps its list in
        /// listCampaignContactSocialBookmarkViewsCompleted, with the same lock-free add and remove
        /// as the events above.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler ListCampaignContactSocialBookmarkViewsCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler current = listCampaignContactSocialBookmarkViewsCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The swap succeeds on the first pass whenever no other thread touched this
                    // field since the read, which is the usual uncontended case.
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignContactSocialBookmarkViewsCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler current = listCampaignContactSocialBookmarkViewsCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignContactSocialBookmarkViewsCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// This event is separate from ListCampaignContactSocialBookmarkViewsCompleted despite the
        /// similar name. It writes listCampaignSocialBookmarkViewsCompleted, so handlers attached
        /// here never appear in the other event's field.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler ListCampaignSocialBookmarkViewsCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler current = listCampaignSocialBookmarkViewsCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignSocialBookmarkViewsCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler current = listCampaignSocialBookmarkViewsCompleted;
                do {
                    previous = current;
                    // Removing a handler that was only attached to the contact-level event leaves
                    // this list unchanged, because Remove finds no match.
                    alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListCampaignSocialBookmarkViewsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignSocialBookmarkViewsCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// getCurrentAccountInfoCompleted holds the handlers for GetCurrentAccountInfoCompleted.
        /// Adding and removing follow the snapshot, rebuild and compare-exchange cycle.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler GetCurrentAccountInfoCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler current = getCurrentAccountInfoCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref getCurrentAccountInfoCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler current = getCurrentAccountInfoCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.GetCurrentAccountInfoCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // The reference returned here becomes the next snapshot if the swap lost a
                    // race, so the loop never re-reads the field separately.
                    current = System.Threading.Interlocked.CompareExchange(ref getCurrentAccountInfoCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// ResubscribeContactCompleted keeps its handlers in resubscribeContactCompleted.
        /// Subscribing null or unsubscribing an unknown handler leaves the field's reference as it
        /// was.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler ResubscribeContactCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler current = resubscribeContactCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref resubscribeContactCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler current = resubscribeContactCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ResubscribeContactCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref resubscribeContactCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// ListCampaignsCompleted and ListCampaigns2Completed use separate fields,
        /// listCampaignsCompleted and listCampaigns2Completed. A handler must be attached to each
        /// one it should appear in.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler ListCampaignsCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler current = listCampaignsCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignsCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler current = listCampaignsCompleted;
                do {
                    previous = current;
                    // If value is not in the list, remaining is the same reference as previous and
                    // the swap rewrites that same reference.
                    alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListCampaignsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaignsCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// ListCampaigns2Completed is backed by listCampaigns2Completed, with add and remove
        /// identical in structure to ListCampaignsCompleted.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler ListCampaigns2Completed
        {
            add {
                alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler current = listCampaigns2Completed;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaigns2Completed, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler current = listCampaigns2Completed;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListCampaigns2CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listCampaigns2Completed, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// ListAvailableCustomFromAddressesCompleted stores its handlers in
        /// listAvailableCustomFromAddressesCompleted.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler ListAvailableCustomFromAddressesCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler previous;
                // Backed by the field listAvailableCustomFromAddressesCompleted. The add and remove logic is the same as for the
                // other events.
                alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler current = listAvailableCustomFromAddressesCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listAvailableCustomFromAddressesCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler current = listAvailableCustomFromAddressesCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListAvailableCustomFromAddressesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Same conditional swap on listAvailableCustomFromAddressesCompleted. On a lost race the loop repeats with
                    // the returned value.
                    current = System.Threading.Interlocked.CompareExchange(ref listAvailableCustomFromAddressesCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// setCampaignCustomFromAddressCompleted backs SetCampaignCustomFromAddressCompleted.
        /// Removal of its last handler sets the field to null, as with every event here.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler SetCampaignCustomFromAddressCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler current = setCampaignCustomFromAddressCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref setCampaignCustomFromAddressCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler current = setCampaignCustomFromAddressCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.SetCampaignCustomFromAddressCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref setCampaignCustomFromAddressCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// ListSentCampaignsWithActivitySinceDateCompleted keeps its list in
        /// listSentCampaignsWithActivitySinceDateCompleted, using the same lock-free accessors.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler ListSentCampaignsWithActivitySinceDateCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler current = listSentCampaignsWithActivitySinceDateCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listSentCampaignsWithActivitySinceDateCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler current = listSentCampaignsWithActivitySinceDateCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.ListSentCampaignsWithActivitySinceDateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref listSentCampaignsWithActivitySinceDateCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// GetCampaignCompleted is backed by getCampaignCompleted. Its add and remove use Combine
        /// and Remove with the conditional swap and retry loop used by every other event here.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler GetCampaignCompleted
        {
            add {
                alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler current = getCampaignCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler combined = ((alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref getCampaignCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler previous;
                alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler current = getCampaignCompleted;
                do {
                    previous = current;
                    alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler remaining = ((alreTro.Sdk.com.apiconnector.GetCampaignCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref getCampaignCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
    }
}
