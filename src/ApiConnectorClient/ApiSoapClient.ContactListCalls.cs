/*
 * Calls a remote SOAP service to list contacts four ways: by address book, by address book with
 * full data, by a modification date window, and as unsubscribers of an address book. It also
 * exposes completion events for several document, image, campaign attachment and SMS operations.
 * Each listing operation has a blocking call, a Begin/End pair built on IAsyncResult, and two
 * event-based Async overloads whose results come back through a cached SendOrPostCallback and a
 * private OnXCompleted dispatcher. Every form packs its arguments by position into an object array
 * and takes element zero of the reply as an APIContact array. Event-based calls report back only
 * when a handler is attached to the matching delegate field; otherwise the completion is dropped.
 */
namespace ApiConnectorClient {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using alreTro.Sdk.com.apiconnector;
    
    
    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <summary>
        /// Custom add and remove accessors forward subscriptions to a private delegate field, so
        /// callers attach with += and detach with -=. Removing a handler that was never added
        /// leaves the field unchanged, and removing the last one sets it back to null.
        /// </summary>
        public event CreateImageFolderCompletedEventHandler CreateImageFolderCompleted {
            add {
                this.createImageFolderCompleted += value;
            }
            remove {
                this.createImageFolderCompleted -= value;
            }
        }
        
        public event UploadImageCompletedEventHandler UploadImageCompleted {
            add {
                this.uploadImageCompleted += value;
            }
            remove {
                this.uploadImageCompleted -= value;
            }
        }
        
        public event ListDocumentsCompletedEventHandler ListDocumentsCompleted {
            add {
                this.listDocumentsCompleted += value;
            }
            remove {
                this.listDocumentsCompleted -= value;
            }
        }
        
        public event UploadDocumentCompletedEventHandler UploadDocumentCompleted {
            add {
                this.uploadDocumentCompleted += value;
            }
            remove {
                this.uploadDocumentCompleted -= value;
            }
        }
        
        public event CreateDocumentFolderCompletedEventHandler CreateDocumentFolderCompleted {
            add {
                this.createDocumentFolderCompleted += value;
            }
            remove {
                this.createDocumentFolderCompleted -= value;
            }
        }
        
        public event GetDocumentFoldersCompletedEventHandler GetDocumentFoldersCompleted {
            add {
                this.getDocumentFoldersCompleted += value;
            }
            remove {
                this.getDocumentFoldersCompleted -= value;
            }
        }
        
        public event AttachDocumentToCampaignCompletedEventHandler AttachDocumentToCampaignCompleted {
            add {
                this.attachDocumentToCampaignCompleted += value;
            }
            remove {
                this.attachDocumentToCampaignCompleted -= value;
            }
        }
        
        public event DetachDocumentFromCampaignCompletedEventHandler DetachDocumentFromCampaignCompleted {
            add {
                this.detachDocumentFromCampaignCompleted += value;
            }
            remove {
                this.detachDocumentFromCampaignCompleted -= value;
            }
        }
        
        public event ListCampaignAttachmentsCompletedEventHandler ListCampaignAttachmentsCompleted {
            add {
                this.listCampaignAttachmentsCompleted += value;
            }
            remove {
                this.listCampaignAttachmentsCompleted -= value;
            }
        }
        
        /// <summary>
        /// The public event is spelled SendSingleSmsMessageCompleted while its delegate type keeps
        /// the SMSMessage spelling, so subscribers must use the event name exactly as written here.
        /// </summary>
        public event SendSingleSMSMessageCompletedEventHandler SendSingleSmsMessageCompleted {
            add {
                this.sendSingleSmsMessageCompleted += value;
            }
            remove {
                this.sendSingleSmsMessageCompleted -= value;
            }
        }
        
        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this wrapper. The SoapDocumentMethod
        /// attribute fixes the SOAP action and namespaces and declares literal, wrapped document
        /// style, so the parameters travel as child elements of one request element named after the
        /// operation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListContactsInAddressBook", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListContactsInAddressBook(string username, string password, int addressBookId, int select, int skip) {
            // Blocks the calling thread until the service replies. The values are matched by
            // position, so the order username, password, addressBookId, select, skip must stay the
            // same as the method's parameter order.
            object[] results = this.Invoke("ListContactsInAddressBook", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip});
            // Element zero holds the return value. A null element gives a null array rather than
            // an exception, while an element of any other type throws InvalidCastException.
            return ((APIContact[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the request finishes,
        /// and asyncState comes back through the AsyncState of the returned IAsyncResult.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginListContactsInAddressBook(string username, string password, int addressBookId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // This argument list must match the synchronous call exactly so that both paths send
            // the same request.
            return this.BeginInvoke("ListContactsInAddressBook", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult returned by BeginListContactsInAddressBook to collect the reply to
        /// that particular request.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public APIContact[] EndListContactsInAddressBook(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so the completed event args carry UserState null
        /// and overlapping calls cannot be told apart by their state.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ListContactsInAddressBookAsync(string username, string password, int addressBookId, int select, int skip) {
            this.ListContactsInAddressBookAsync(username, password, addressBookId, select, skip, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ListContactsInAddressBookAsync(string username, string password, int addressBookId, int select, int skip, object userState) {
            // The callback delegate is created on the first async call and reused afterwards, so
            // every later call points at the same OnListContactsInAddressBookCompleted delegate.
            if ((this.listContactsInAddressBookCallback == null)) {
                this.listContactsInAddressBookCallback = new System.Threading.SendOrPostCallback(this.OnListContactsInAddressBookCompleted);
            }
            // Returns at once. The cached callback and userState go along with the request and are
            // used when it completes.
            this.InvokeAsync("ListContactsInAddressBook", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip}, this.listContactsInAddressBookCallback, userState);
        }
        
        /// <summary>
        /// Receives the completion as a plain object and turns it into the typed
        /// ListContactsInAddressBookCompletedEventArgs for subscribers.
        /// </summary>
        private void OnListContactsInAddressBookCompleted(object arg) {
            // With no subscriber attached, the results, error and cancellation flag are discarded
            // without any notice.
            if ((this.listContactsInAddressBookCompletedHandler != null)) {
                // The cast expects arg to be an InvokeCompletedEventArgs; any other object would
                // throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. A failed
                // or cancelled call therefore still raises the event, and subscribers need to
                // check Error and Cancelled before using the result.
                this.listContactsInAddressBookCompletedHandler(this, new ListContactsInAddressBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal binding as the plain listing, but the action ends in
        /// WithFullData, so the request reaches a separate service operation with the same argument
        /// shape.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListContactsInAddressBookWithFullData", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListContactsInAddressBookWithFullData(string username, string password, int addressBookId, int select, int skip) {
            object[] results = this.Invoke("ListContactsInAddressBookWithFullData", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip});
            // The reply is read exactly as in the plain listing: element zero is cast to the
            // contact array.
            return ((APIContact[])(results[0]));
        }
        
        /// <summary>
        /// Begin/End pair for the full-data variant. The asyncState given here is the value the
        /// returned IAsyncResult reports.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginListContactsInAddressBookWithFullData(string username, string password, int addressBookId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListContactsInAddressBookWithFullData", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public APIContact[] EndListContactsInAddressBookWithFullData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, just as the plain listing overload does.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ListContactsInAddressBookWithFullDataAsync(string username, string password, int addressBookId, int select, int skip) {
            this.ListContactsInAddressBookWithFullDataAsync(username, password, addressBookId, select, skip, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ListContactsInAddressBookWithFullDataAsync(string username, string password, int addressBookId, int select, int skip, object userState) {
            // Keeps its own cached field, so full-data completions are never routed to the plain
            // listing's dispatcher.
            if ((this.listContactsInAddressBookWithFullDataCompletedCallback == null)) {
                this.listContactsInAddressBookWithFullDataCompletedCallback = new System.Threading.SendOrPostCallback(this.OnListContactsInAddressBookWithFullDataCompleted);
            }
            this.InvokeAsync("ListContactsInAddressBookWithFullData", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip}, this.listContactsInAddressBookWithFullDataCompletedCallback, userState);
        }
        
        /// <summary>
        /// Dispatches in the same way as the plain listing but builds
        /// ListContactsInAddressBookWithFullDataCompletedEventArgs, so subscribers get an args type
        /// tied to this operation.
        /// </summary>
        private void OnListContactsInAddressBookWithFullDataCompleted(object arg) {
            if ((this.listContactsInAddressBookWithFullDataCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listContactsInAddressBookWithFullDataCompletedHandler(this, new ListContactsInAddressBookWithFullDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filters by a time window, taking two DateTime values in place of the address book id and
        /// the select and skip arguments.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListModifiedContacts", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListModifiedContacts(string username, string password, System.DateTime startDate, System.DateTime endDate) {
            // startDate comes before endDate. Swapping them in this array would send the window
            // reversed, because values are matched by position.
            object[] results = this.Invoke("ListModifiedContacts", new object[] {
                        username,
                        password,
                        startDate,
                        endDate});
            return ((APIContact[])(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form takes the same two dates followed by the callback and state.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginListModifiedContacts(string username, string password, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListModifiedContacts", new object[] {
                        username,
                        password,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the contact array for the IAsyncResult produced by BeginListModifiedContacts.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public APIContact[] EndListModifiedContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact[])(results[0]));
        }
        
        /// <summary>
        /// The overload without userState forwards null as the state.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ListModifiedContactsAsync(string username, string password, System.DateTime startDate, System.DateTime endDate) {
            this.ListModifiedContactsAsync(username, password, startDate, endDate, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ListModifiedContactsAsync(string username, string password, System.DateTime startDate, System.DateTime endDate, object userState) {
            // Created on first use and reused by every later ListModifiedContactsAsync call on
            // this instance.
            if ((this.listModifiedContactsCallback == null)) {
                this.listModifiedContactsCallback = new System.Threading.SendOrPostCallback(this.OnListModifiedContactsCompleted);
            }
            this.InvokeAsync("ListModifiedContacts", new object[] {
                        username,
                        password,
                        startDate,
                        endDate}, this.listModifiedContactsCallback, userState);
        }
        
        private void OnListModifiedContactsCompleted(object arg) {
            // This dispatcher tests and invokes the listModifiedContactsCompleted field, so
            // handlers for this operation must be attached to that field to be called.
            if ((this.listModifiedContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results, Error, Cancelled and UserState from the completed
                // invocation.
                this.listModifiedContactsCompleted(this, new ListModifiedContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines a start date with the address book and paging arguments; the parameter here is
        /// spelled addressBookID.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListUnsubscribersAddressBook", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListUnsubscribersAddressBook(string username, string password, System.DateTime startDate, int addressBookID, int select, int skip) {
            // The order startDate, addressBookID, select, skip follows the method signature, with
            // the DateTime placed before the book id.
            object[] results = this.Invoke("ListUnsubscribersAddressBook", new object[] {
                        username,
                        password,
                        startDate,
                        addressBookID,
                        select,
                        skip});
            return ((APIContact[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the unsubscriber listing, taking the same four filter values ahead of the
        /// callback and state.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginListUnsubscribersAddressBook(string username, string password, System.DateTime startDate, int addressBookID, int select, int skip, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListUnsubscribersAddressBook", new object[] {
                        username,
                        password,
                        startDate,
                        addressBookID,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the unsubscriber array for an IAsyncResult from
        /// BeginListUnsubscribersAddressBook.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public APIContact[] EndListUnsubscribersAddressBook(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState through to the full overload.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ListUnsubscribersAddressBookAsync(string username, string password, System.DateTime startDate, int addressBookID, int select, int skip) {
            this.ListUnsubscribersAddressBookAsync(username, password, startDate, addressBookID, select, skip, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ListUnsubscribersAddressBookAsync(string username, string password, System.DateTime startDate, int addressBookID, int select, int skip, object userState) {
            // Caches the completion delegate on first use, as the other async calls do.
            if ((this.listUnsubscribersAddressBookCompletedCallback == null)) {
                this.listUnsubscribersAddressBookCompletedCallback = new System.Threading.SendOrPostCallback(this.OnListUnsubscribersAddressBookCompleted);
            }
            this.InvokeAsync("ListUnsubscribersAddressBook", new object[] {
                        username,
                        password,
                        startDate,
                        addressBookID,
                        select,
                        skip}, this.listUnsubscribersAddressBookCompletedCallback, userState);
        }
        
        /// <summary>
        /// Runs when an async unsubscriber listing finishes. As in the other dispatchers, nothing
        /// happens when no handler is attached.
        /// </summary>
        private void OnListUnsubscribersAddressBookCompleted(object arg) {
            if ((this.listUnsubscribersAddressBookCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the other three dispatchers, this one hands the raw
                // InvokeCompletedEventArgs to subscribers. They must read Results[0] and cast it
                // to APIContact[] themselves, after checking Error and Cancelled.
                this.listUnsubscribersAddressBookCompletedHandler(this, invokeArgs);
            }
        }
    }
}
