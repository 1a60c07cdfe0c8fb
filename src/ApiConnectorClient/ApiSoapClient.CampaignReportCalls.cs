/*
 * Client proxy methods for the campaign reporting operations of a SOAP service. Most operations
 * come as a blocking call, a Begin/End pair and an event-based Async pair with a private
 * completion handler. The request methods pack the credentials and query values into an object
 * array in parameter order. They pass that array and the operation name to the inherited Invoke,
 * BeginInvoke or InvokeAsync, and cast the first element of the returned object array to the
 * operation's return type. For each operation the Async methods share two fields with the rest of
 * the partial class: a SendOrPostCallback created on first use that points at the matching
 * On...Completed method, and the completion event that handler raises. The only call order
 * required is that each End method gets the IAsyncResult returned by its own Begin method.
 */
namespace ApiConnectorClient {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    internal partial class ApiSoapClient : SoapClientBase {

        /// <summary>
        /// Completion handler for ListCampaignContactReplies. The cast below assumes arg is an
        /// InvokeCompletedEventArgs, so passing any other object throws InvalidCastException
        /// instead of raising the event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignContactRepliesCompleted(object arg) {
            // Because the event field is checked first, an async call with no subscriber finishes
            // silently. Its result and any error are lost rather than causing a
            // NullReferenceException.
            if ((this.listCampaignContactRepliesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args. Subscribers therefore get back the userState they passed and should
                // check Error and Cancelled before using the result.
                this.listCampaignContactRepliesCompleted(this, new alreTro.Sdk.com.apiconnector.ListCampaignContactRepliesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, and every proxy method in this file
        /// carries the same attribute. This variant blocks the calling thread for the whole SOAP
        /// round trip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignContactClicks", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactClick[] ListCampaignContactClicks(string username, string password, int campaignId, int contactId, int select, int skip) {
            // The values are matched to the method's parameters by position. Reordering the
            // signature without this array, or the reverse, sends values under the wrong element
            // names. username and password go in the body of every request. select and skip are
            // not checked here, so zero or negative values reach the server as given.
            object[] results = this.Invoke("ListCampaignContactClicks", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip});
            // results[0] is the deserialized return value. If the response carries no result
            // element this is null rather than an empty array, so callers must allow for null.
            // Nothing here catches exceptions, so an error thrown by Invoke reaches the caller
            // unchanged.
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactClick[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same ListCampaignContactClicks request without blocking and returns the
        /// IAsyncResult that EndListCampaignContactClicks needs later. callback and asyncState are
        /// forwarded untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignContactClicks(string username, string password, int campaignId, int contactId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListCampaignContactClicks", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactClick[] EndListCampaignContactClicks(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished yet and rethrows its failure here. An
            // IAsyncResult from a different operation's Begin yields a differently typed result,
            // so the cast below can throw InvalidCastException.
            object[] results = this.EndInvoke(asyncResult);
            // This is the same cast as in the blocking call, so both paths return the same array
            // type for the same response.
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactClick[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactClicksAsync(string username, string password, int campaignId, int contactId, int select, int skip) {
            // This overload forwards with a null userState, so the completion event cannot tell
            // concurrent calls apart by their state.
            this.ListCampaignContactClicksAsync(username, password, campaignId, contactId, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactClicksAsync(string username, string password, int campaignId, int contactId, int select, int skip, object userState) {
            // The callback is created on the first async call and reused afterwards. Every
            // ListCampaignContactClicks completion therefore goes through
            // OnListCampaignContactClicksCompleted.
            if ((this.listCampaignContactClicksCallback == null)) {
                this.listCampaignContactClicksCallback = new System.Threading.SendOrPostCallback(this.OnListCampaignContactClicksCompleted);
            }
            // InvokeAsync returns at once. The outcome arrives later through the callback with
            // userState attached, and the caller sees it only through the
            // listCampaignContactClicksCompleted event.
            this.InvokeAsync("ListCampaignContactClicks", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, this.listCampaignContactClicksCallback, userState);
        }
        
        /// <summary>
        /// Completion order need not follow call order. With several requests in flight, UserState
        /// in the event args is the only link back to the request that produced a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignContactClicksCompleted(object arg) {
            if ((this.listCampaignContactClicksCompleted != null)) {
                // arg is expected to be the InvokeCompletedEventArgs delivered through
                // listCampaignContactClicksCallback. Any other type throws InvalidCastException
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing invokeArgs.Error along here is the only way a failed async call is reported.
                this.listCampaignContactClicksCompleted(this, new alreTro.Sdk.com.apiconnector.ListCampaignContactClicksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This takes the same six arguments as ListCampaignContactClicks but names a different
        /// SOAP operation and returns APICampaignContactClick3 elements. The operation string, the
        /// SOAPAction in the attribute and the cast must change together, or the request and the
        /// cast stop matching.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignContactClicks2", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactClick3[] ListCampaignContactClicks2(string username, string password, int campaignId, int contactId, int select, int skip) {
            // The argument order is the same as the method's parameter order, for the same
            // position-based matching as the other request methods.
            object[] results = this.Invoke("ListCampaignContactClicks2", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip});
            // A missing result comes back as null, because casting null to the array type
            // succeeds.
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactClick3[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignContactClicks2(string username, string password, int campaignId, int contactId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // asyncState is returned as IAsyncResult.AsyncState, so callback can use it to
            // identify the request it is finishing.
            return this.BeginInvoke("ListCampaignContactClicks2", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactClick3[] EndListCampaignContactClicks2(System.IAsyncResult asyncResult) {
            // Pair this call with the IAsyncResult from BeginListCampaignContactClicks2. The cast
            // below targets APICampaignContactClick3[], not the APICampaignContactClick[] of the
            // first clicks operation.
            object[] results = this.EndInvoke(asyncResult);
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactClick3[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactClicks2Async(string username, string password, int campaignId, int contactId, int select, int skip) {
            // Forwards with a null userState, like the other short Async overloads.
            this.ListCampaignContactClicks2Async(username, password, campaignId, contactId, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactClicks2Async(string username, string password, int campaignId, int contactId, int select, int skip, object userState) {
            // This operation has its own callback field, separate from the one for
            // ListCampaignContactClicks. The two completion events therefore never receive each
            // other's results.
            if ((this.listCampaignContactClicks2Callback == null)) {
                this.listCampaignContactClicks2Callback = new System.Threading.SendOrPostCallback(this.OnListCampaignContactClicks2Completed);
            }
            // userState is carried with the request and returned unchanged in the completion event
            // args.
            this.InvokeAsync("ListCampaignContactClicks2", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, this.listCampaignContactClicks2Callback, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignContactClicks2Completed(object arg) {
            // The completion of ListCampaignContactClicks2 is raised only through listCampaignContactClicks2Completed. If
            // listCampaignContactClicks2Completed is null, the result and any error are dropped.
            if ((this.listCampaignContactClicks2Completed != null)) {
                // arg is expected to be the InvokeCompletedEventArgs delivered through
                // listCampaignContactClicks2Callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed and Cancelled is set when it was
                // cancelled. Subscribers should test both before reading the returned array.
                this.listCampaignContactClicks2Completed(this, new alreTro.Sdk.com.apiconnector.ListCampaignContactClicks2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This queries page views for one contact in one campaign. Its argument list matches the
        /// clicks operations: credentials, campaignId, contactId, select, skip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignContactPageViews", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactPageView[] ListCampaignContactPageViews(string username, string password, int campaignId, int contactId, int select, int skip) {
            // The operation name given here must match the one in the SoapDocumentMethod attribute
            // above. Otherwise the request is built from metadata that does not fit this method.
            object[] results = this.Invoke("ListCampaignContactPageViews", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip});
            // Returns null when the reply has no result element. The cast fails only if the
            // deserialized value has another type.
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactPageView[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignContactPageViews(string username, string password, int campaignId, int contactId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // The Begin variant sends the same six values in the same order as the blocking call,
            // so both produce the same request.
            return this.BeginInvoke("ListCampaignContactPageViews", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactPageView[] EndListCampaignContactPageViews(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the request finishes, so calling it right after Begin behaves
            // like the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactPageView[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactPageViewsAsync(string username, string password, int campaignId, int contactId, int select, int skip) {
            // Forwards with a null userState.
            this.ListCampaignContactPageViewsAsync(username, password, campaignId, contactId, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactPageViewsAsync(string username, string password, int campaignId, int contactId, int select, int skip, object userState) {
            if ((this.listCampaignContactPageViewsCallback == null)) {
                // The callback is created once on the first call and kept for every later
                // ListCampaignContactPageViews completion.
                this.listCampaignContactPageViewsCallback = new System.Threading.SendOrPostCallback(this.OnListCampaignContactPageViewsCompleted);
            }
            // The request is queued with this operation's callback. A failure is not thrown here
            // but reported through the completion event's Error.
            this.InvokeAsync("ListCampaignContactPageViews", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, this.listCampaignContactPageViewsCallback, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignContactPageViewsCompleted(object arg) {
            if ((this.listCampaignContactPageViewsCompleted != null)) {
                // Assumes arg is an InvokeCompletedEventArgs, as delivered by the callback created
                // above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion event is raised with the caller's UserState, so a handler shared
                // by several calls can sort results by that value.
                this.listCampaignContactPageViewsCompleted(this, new alreTro.Sdk.com.apiconnector.ListCampaignContactPageViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the contact-level calls, this one takes no contactId and filters by sinceDate.
        /// The values sent are credentials, campaignId, sinceDate, select and skip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignPageViews", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignPageView[] ListCampaignPageViews(string username, string password, int campaignId, System.DateTime sinceDate, int select, int skip) {
            // sinceDate is serialized as an xs:dateTime whose text depends on its Kind. Utc values
            // carry a Z suffix, Local values the machine's offset and Unspecified values no
            // offset, so the same moment can reach the server in different forms.
            object[] results = this.Invoke("ListCampaignPageViews", new object[] {
                        username,
                        password,
                        campaignId,
                        sinceDate,
                        select,
                        skip});
            // A missing result element gives null. An empty list element gives an empty array.
            return ((alreTro.Sdk.com.apiconnector.APICampaignPageView[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignPageViews(string username, string password, int campaignId, System.DateTime sinceDate, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // sinceDate takes the fourth position, where the contact-level operations put
            // contactId. Keep this order in line with the parameter list.
            return this.BeginInvoke("ListCampaignPageViews", new object[] {
                        username,
                        password,
                        campaignId,
                        sinceDate,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignPageView[] EndListCampaignPageViews(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast target must match ListCampaignPageViews, or mismatched Begin/End pairs fail
            // with InvalidCastException.
            return ((alreTro.Sdk.com.apiconnector.APICampaignPageView[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignPageViewsAsync(string username, string password, int campaignId, System.DateTime sinceDate, int select, int skip) {
            // Forwards with a null userState.
            this.ListCampaignPageViewsAsync(username, password, campaignId, sinceDate, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignPageViewsAsync(string username, string password, int campaignId, System.DateTime sinceDate, int select, int skip, object userState) {
            if ((this.listCampaignPageViewsCallback == null)) {
                // The callback is created only when the field is still null. Later calls reuse the
                // same delegate bound to OnListCampaignPageViewsCompleted.
                this.listCampaignPageViewsCallback = new System.Threading.SendOrPostCallback(this.OnListCampaignPageViewsCompleted);
            }
            // InvokeAsync returns without waiting. The DateTime is serialized at send time with
            // the same Kind rules as the blocking call.
            this.InvokeAsync("ListCampaignPageViews", new object[] {
                        username,
                        password,
                        campaignId,
                        sinceDate,
                        select,
                        skip}, this.listCampaignPageViewsCallback, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignPageViewsCompleted(object arg) {
            if ((this.listCampaignPageViewsCompleted != null)) {
                // Assumes arg is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific event args wrap the untyped Results array for
                // listCampaignPageViewsCompleted subscribers.
                this.listCampaignPageViewsCompleted(this, new alreTro.Sdk.com.apiconnector.ListCampaignPageViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads open records for one contact in one campaign, with the same argument shape as the
        /// clicks and page-view calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignContactOpens", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactOpen[] ListCampaignContactOpens(string username, string password, int campaignId, int contactId, int select, int skip) {
            // The request is built from the method metadata tied to "ListCampaignContactOpens".
            // This string and the attribute's SOAPAction must stay in step.
            object[] results = this.Invoke("ListCampaignContactOpens", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip});
            // Returns null when no result element is present.
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactOpen[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignContactOpens(string username, string password, int campaignId, int contactId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must go to EndListCampaignContactOpens, whose cast expects
            // APICampaignContactOpen[].
            return this.BeginInvoke("ListCampaignContactOpens", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactOpen[] EndListCampaignContactOpens(System.IAsyncResult asyncResult) {
            // Rethrows the failure of the asynchronous call at this point, not at Begin time.
            object[] results = this.EndInvoke(asyncResult);
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactOpen[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactOpensAsync(string username, string password, int campaignId, int contactId, int select, int skip) {
            // Forwards with a null userState.
            this.ListCampaignContactOpensAsync(username, password, campaignId, contactId, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactOpensAsync(string username, string password, int campaignId, int contactId, int select, int skip, object userState) {
            if ((this.listCampaignContactOpensCallback == null)) {
                // Created once and reused, so every ListCampaignContactOpens completion is routed
                // to OnListCampaignContactOpensCompleted.
                this.listCampaignContactOpensCallback = new System.Threading.SendOrPostCallback(this.OnListCampaignContactOpensCompleted);
            }
            // Errors are not thrown here. They arrive as Error in the completion event.
            this.InvokeAsync("ListCampaignContactOpens", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, this.listCampaignContactOpensCallback, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignContactOpensCompleted(object arg) {
            if ((this.listCampaignContactOpensCompleted != null)) {
                // Assumes arg is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises listCampaignContactOpensCompleted with the outcome and the caller's
                // userState.
                this.listCampaignContactOpensCompleted(this, new alreTro.Sdk.com.apiconnector.ListCampaignContactOpensCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches ROI detail rows for one contact in one campaign and returns
        /// APICampaignContactROIDetail elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignContactRoiDetail", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactROIDetail[] ListCampaignContactRoiDetail(string username, string password, int campaignId, int contactId, int select, int skip) {
            // The values are passed in parameter order for position-based matching. select and
            // skip are not checked here.
            object[] results = this.Invoke("ListCampaignContactRoiDetail", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip});
            // results[0] can be null if the reply has no result element.
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactROIDetail[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignContactRoiDetail(string username, string password, int campaignId, int contactId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // The Begin variant forwards callback and asyncState unchanged alongside the same six
            // request values.
            return this.BeginInvoke("ListCampaignContactRoiDetail", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactROIDetail[] EndListCampaignContactRoiDetail(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactROIDetail[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactRoiDetailAsync(string username, string password, int campaignId, int contactId, int select, int skip) {
            // Forwards with a null userState.
            this.ListCampaignContactRoiDetailAsync(username, password, campaignId, contactId, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactRoiDetailAsync(string username, string password, int campaignId, int contactId, int select, int skip, object userState) {
            if ((this.listCampaignContactRoiDetailCallback == null)) {
                // The callback is created lazily and shared by all later
                // ListCampaignContactRoiDetail calls.
                this.listCampaignContactRoiDetailCallback = new System.Threading.SendOrPostCallback(this.OnListCampaignContactRoiDetailCompleted);
            }
            // The callback and userState together let the completion handler route the result back
            // to this caller.
            this.InvokeAsync("ListCampaignContactRoiDetail", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, this.listCampaignContactRoiDetailCallback, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignContactRoiDetailCompleted(object arg) {
            if ((this.listCampaignContactRoiDetailCompleted != null)) {
                // Assumes arg is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises listCampaignContactRoiDetailCompleted with the outcome and the caller's
                // userState.
                this.listCampaignContactRoiDetailCompleted(this, new alreTro.Sdk.com.apiconnector.ListCampaignContactRoiDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the campaign-wide ROI query. Like ListCampaignPageViews it takes sinceDate
        /// instead of contactId, and it returns APICampaignROIDetail elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignRoiDetailSinceDate", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignROIDetail[] ListCampaignRoiDetailSinceDate(string username, string password, int campaignId, System.DateTime sinceDate, int select, int skip) {
            // sinceDate follows the same Kind-dependent xs:dateTime serialization as in
            // ListCampaignPageViews.
            object[] results = this.Invoke("ListCampaignRoiDetailSinceDate", new object[] {
                        username,
                        password,
                        campaignId,
                        sinceDate,
                        select,
                        skip});
            // Returns null when the reply has no result element.
            return ((alreTro.Sdk.com.apiconnector.APICampaignROIDetail[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignRoiDetailSinceDate(string username, string password, int campaignId, System.DateTime sinceDate, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // The values are in the same order as the blocking call, so both paths send an
            // identical request.
            return this.BeginInvoke("ListCampaignRoiDetailSinceDate", new object[] {
                        username,
                        password,
                        campaignId,
                        sinceDate,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignROIDetail[] EndListCampaignRoiDetailSinceDate(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any failure of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((alreTro.Sdk.com.apiconnector.APICampaignROIDetail[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignRoiDetailSinceDateAsync(string username, string password, int campaignId, System.DateTime sinceDate, int select, int skip) {
            // Forwards with a null userState.
            this.ListCampaignRoiDetailSinceDateAsync(username, password, campaignId, sinceDate, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignRoiDetailSinceDateAsync(string username, string password, int campaignId, System.DateTime sinceDate, int select, int skip, object userState) {
            if ((this.listCampaignRoiDetailSinceDateCallback == null)) {
                // The callback is created on the first call only and points to
                // OnListCampaignRoiDetailSinceDateCompleted.
                this.listCampaignRoiDetailSinceDateCallback = new System.Threading.SendOrPostCallback(this.OnListCampaignRoiDetailSinceDateCompleted);
            }
            // The request is queued and its outcome is reported only through the completion event.
            this.InvokeAsync("ListCampaignRoiDetailSinceDate", new object[] {
                        username,
                        password,
                        campaignId,
                        sinceDate,
                        select,
                        skip}, this.listCampaignRoiDetailSinceDateCallback, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignRoiDetailSinceDateCompleted(object arg) {
            if ((this.listCampaignRoiDetailSinceDateCompleted != null)) {
                // Assumes arg is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises listCampaignRoiDetailSinceDateCompleted with the outcome and the caller's
                // userState.
                this.listCampaignRoiDetailSinceDateCompleted(this, new alreTro.Sdk.com.apiconnector.ListCampaignRoiDetailSinceDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns a single APICampaignContactForward object, not an array, and
        /// takes a getEstimates flag in place of select and skip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetCampaignContactForwardInfo", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactForward GetCampaignContactForwardInfo(string username, string password, int campaignId, int contactId, bool getEstimates) {
            // This array has five values, ending with getEstimates, to match the five parameters.
            object[] results = this.Invoke("GetCampaignContactForwardInfo", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        getEstimates});
            // The cast is to a single object. A reply without a result element yields null.
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactForward)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginGetCampaignContactForwardInfo(string username, string password, int campaignId, int contactId, bool getEstimates, System.AsyncCallback callback, object asyncState) {
            // Sends the same five values as the blocking call, followed by callback and
            // asyncState.
            return this.BeginInvoke("GetCampaignContactForwardInfo", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        getEstimates}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactForward EndGetCampaignContactForwardInfo(System.IAsyncResult asyncResult) {
            // Waits for the forward-info call and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactForward)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetCampaignContactForwardInfoAsync(string username, string password, int campaignId, int contactId, bool getEstimates) {
            // Forwards with a null userState.
            this.GetCampaignContactForwardInfoAsync(username, password, campaignId, contactId, getEstimates, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetCampaignContactForwardInfoAsync(string username, string password, int campaignId, int contactId, bool getEstimates, object userState) {
            if ((this.getCampaignContactForwardInfoCallback == null)) {
                // The callback is created once and routes every completion to
                // OnGetCampaignContactForwardInfoCompleted.
                this.getCampaignContactForwardInfoCallback = new System.Threading.SendOrPostCallback(this.OnGetCampaignContactForwardInfoCompleted);
            }
            // The request is queued and its outcome is reported through
            // getCampaignContactForwardInfoCompleted.
            this.InvokeAsync("GetCampaignContactForwardInfo", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        getEstimates}, this.getCampaignContactForwardInfoCallback, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetCampaignContactForwardInfoCompleted(object arg) {
            if ((this.getCampaignContactForwardInfoCompleted != null)) {
                // Assumes arg is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive a single forward record through the typed args, not an
                // array.
                this.getCampaignContactForwardInfoCompleted(this, new alreTro.Sdk.com.apiconnector.GetCampaignContactForwardInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads social-bookmark views for one contact in one campaign, with the same six-argument
        /// shape as the other contact-level lists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignContactSocialBookmarkViews", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactSocialBookmark[] ListCampaignContactSocialBookmarkViews(string username, string password, int campaignId, int contactId, int select, int skip) {
            // The values are in parameter order. Credentials go in the body of every request.
            object[] results = this.Invoke("ListCampaignContactSocialBookmarkViews", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip});
            // Returns null when the reply has no result element.
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactSocialBookmark[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignContactSocialBookmarkViews(string username, string password, int campaignId, int contactId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // Forwards callback and asyncState unchanged with the same six request values.
            return this.BeginInvoke("ListCampaignContactSocialBookmarkViews", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignContactSocialBookmark[] EndListCampaignContactSocialBookmarkViews(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((alreTro.Sdk.com.apiconnector.APICampaignContactSocialBookmark[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactSocialBookmarkViewsAsync(string username, string password, int campaignId, int contactId, int select, int skip) {
            // Forwards with a null userState.
            this.ListCampaignContactSocialBookmarkViewsAsync(username, password, campaignId, contactId, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignContactSocialBookmarkViewsAsync(string username, string password, int campaignId, int contactId, int select, int skip, object userState) {
            if ((this.listCampaignContactSocialBookmarkViewsCallback == null)) {
                // Created on the first call and reused for all later
                // ListCampaignContactSocialBookmarkViews completions.
                this.listCampaignContactSocialBookmarkViewsCallback = new System.Threading.SendOrPostCallback(this.OnListCampaignContactSocialBookmarkViewsCompleted);
            }
            // Failures surface only as Error in the completion event.
            this.InvokeAsync("ListCampaignContactSocialBookmarkViews", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, this.listCampaignContactSocialBookmarkViewsCallback, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignContactSocialBookmarkViewsCompleted(object arg) {
            if ((this.listCampaignContactSocialBookmarkViewsCompleted != null)) {
                // Assumes arg is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises listCampaignContactSocialBookmarkViewsCompleted with the outcome and the
                // caller's userState.
                this.listCampaignContactSocialBookmarkViewsCompleted(this, new alreTro.Sdk.com.apiconnector.ListCampaignContactSocialBookmarkViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The campaign-wide bookmark query takes no contactId and no date, only credentials,
        /// campaignId, select and skip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignSocialBookmarkViews", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public alreTro.Sdk.com.apiconnector.APICampaignSocialBookmark[] ListCampaignSocialBookmarkViews(string username, string password, int campaignId, int select, int skip) {
            // This array has five values in parameter order. Inserting a parameter means inserting
            // its value at the same position here.
            object[] results = this.Invoke("ListCampaignSocialBookmarkViews", new object[] {
                        username,
                        password,
                        campaignId,
                        select,
                        skip});
            // Returns null when the reply has no result element.
            return ((alreTro.Sdk.com.apiconnector.APICampaignSocialBookmark[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginListCampaignSocialBookmarkViews(string username, string password, int campaignId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // Sends the same five values as the blocking call.
            return this.BeginInvoke("ListCampaignSocialBookmarkViews", new object[] {
                        username,
                        password,
                        campaignId,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public alreTro.Sdk.com.apiconnector.APICampaignSocialBookmark[] EndListCampaignSocialBookmarkViews(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((alreTro.Sdk.com.apiconnector.APICampaignSocialBookmark[])(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignSocialBookmarkViewsAsync(string username, string password, int campaignId, int select, int skip) {
            // Forwards with a null userState.
            this.ListCampaignSocialBookmarkViewsAsync(username, password, campaignId, select, skip, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ListCampaignSocialBookmarkViewsAsync(string username, string password, int campaignId, int select, int skip, object userState) {
            // The delegate is created once and bound to OnListCampaignSocialBookmarkViewsCompleted. Every completion of this
            // operation is posted to that method.
            if ((this.listCampaignSocialBookmarkViewsCallback == null)) {
                this.listCampaignSocialBookmarkViewsCallback = new System.Threading.SendOrPostCallback(this.OnListCampaignSocialBookmarkViewsCompleted);
            }
            // The request is queued with this operation's callback. Its outcome is reported only
            // through listCampaignSocialBookmarkViewsCompleted.
            this.InvokeAsync("ListCampaignSocialBookmarkViews", new object[] {
                        username,
                        password,
                        campaignId,
                        select,
                        skip}, this.listCampaignSocialBookmarkViewsCallback, userState);
        }
        
        /// <summary>
        /// Unlike the other handlers in this file, this one passes the InvokeCompletedEventArgs on
        /// as received instead of wrapping it in an operation-specific type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnListCampaignSocialBookmarkViewsCompleted(object arg) {
            if ((this.listCampaignSocialBookmarkViewsCompleted != null)) {
                // Assumes arg is an InvokeCompletedEventArgs. Any other type throws
                // InvalidCastException before the event is raised.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the untyped args. They read the returned array from Results[0]
                // and cast it to APICampaignSocialBookmark[] themselves, after checking Error and
                // Cancelled.
                this.listCampaignSocialBookmarkViewsCompleted(this, invokeArgs);
            }
        }
    }
}
