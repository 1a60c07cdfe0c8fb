/*
 * Calls each listed operation of a remote SOAP service and converts its reply to a typed value.
 * The synchronous form passes the operation name and an object array to the inherited Invoke, then
 * casts element 0 of the returned array to the declared result type. The Begin form hands the same
 * name and array, plus a callback and state, to BeginInvoke. The End form takes the IAsyncResult
 * from Begin, calls EndInvoke, and casts element 0 the same way. The class keeps no state of its
 * own: the username and password are passed in by the caller on every call except GetServerTime.
 */
namespace ApiConnectorClient {
    using alreTro.Sdk.com.apiconnector;
    
    // The operations the commands call that the generated parts above do not hold, each as its
    // synchronous method (which names the operation to the protocol) and its Begin/End pair.
    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetCurrentAccountInfo", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIAccount GetCurrentAccountInfo(string username, string password) {
            // The array order must match the parameter order of this method, username then
            // password, because the two arrays are paired by position; swapping the two strings
            // here would send each credential in the other's slot.
            object[] results = this.Invoke("GetCurrentAccountInfo", new object[] {
                        username,
                        password});
            // Element 0 of the reply array holds the operation's return value; a direct cast is
            // used, so a reply of another type throws InvalidCastException, while a missing value
            // comes back as null.
            return ((APIAccount)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentAccountInfo(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Starts the same operation without blocking; the callback and asyncState go to
            // BeginInvoke unchanged, and the returned IAsyncResult is the only handle the caller
            // has for collecting the result.
            return this.BeginInvoke("GetCurrentAccountInfo", new object[] {
                        username,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIAccount EndGetCurrentAccountInfo(System.IAsyncResult asyncResult) {
            // EndInvoke takes no operation name, so the result depends only on which Begin call
            // produced asyncResult; pass one from BeginGetCurrentAccountInfo, or the cast below
            // may fail.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the synchronous form, so both paths give the caller the same APIAccount
            // value, or null when the reply carries none.
            return ((APIAccount)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/CreateCampaign", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaign CreateCampaign(string username, string password, APICampaign campaign) {
            // The campaign object goes in as the third element, after the two credentials; a null
            // campaign is placed in the array as null, and this method does not check for it.
            object[] results = this.Invoke("CreateCampaign", new object[] {
                        username,
                        password,
                        campaign});
            // The APICampaign returned is a separate object from the reply, distinct from the
            // argument passed in, so the caller reads any values filled in by the service from
            // this result rather than from the campaign it sent.
            return ((APICampaign)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateCampaign(string username, string password, APICampaign campaign, System.AsyncCallback callback, object asyncState) {
            // Uses the same three-element array as CreateCampaign, so a change to the synchronous
            // parameter list must be copied here and in the array above to keep the two paths in
            // step.
            return this.BeginInvoke("CreateCampaign", new object[] {
                        username,
                        password,
                        campaign}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaign EndCreateCampaign(System.IAsyncResult asyncResult) {
            // Collects the reply started by BeginCreateCampaign; calling it twice, or with another
            // operation's handle, does not restart the call.
            object[] results = this.EndInvoke(asyncResult);
            // A handle from BeginGetCampaignSummary or another call returning a different type
            // would make this cast throw InvalidCastException.
            return ((APICampaign)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/UpdateCampaign", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCampaign(string username, string password, APICampaign campaign) {
            // The reply array is discarded because the method returns void; the call is still
            // synchronous, so the method only returns after Invoke returns.
            this.Invoke("UpdateCampaign", new object[] {
                        username,
                        password,
                        campaign});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCampaign(string username, string password, APICampaign campaign, System.AsyncCallback callback, object asyncState) {
            // Starts UpdateCampaign asynchronously with the same username, password and campaign
            // order as the synchronous call.
            return this.BeginInvoke("UpdateCampaign", new object[] {
                        username,
                        password,
                        campaign}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCampaign(System.IAsyncResult asyncResult) {
            // Nothing is read from the reply, but EndInvoke is still needed to finish the call
            // started by BeginUpdateCampaign.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/SetCampaignCustomFromAddress", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCampaignCustomFromAddress(string username, string password, int campaignId, int fromAddressId) {
            // Both ids are boxed ints in the array; no range check happens here, so zero or
            // negative ids reach the service as given.
            this.Invoke("SetCampaignCustomFromAddress", new object[] {
                        username,
                        password,
                        campaignId,
                        fromAddressId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCampaignCustomFromAddress(string username, string password, int campaignId, int fromAddressId, System.AsyncCallback callback, object asyncState) {
            // campaignId comes before fromAddressId in this array too; reversing them compiles
            // fine because both are int, so the order must be kept by hand.
            return this.BeginInvoke("SetCampaignCustomFromAddress", new object[] {
                        username,
                        password,
                        campaignId,
                        fromAddressId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetCampaignCustomFromAddress(System.IAsyncResult asyncResult) {
            // Only completes the call; the operation returns nothing, so there is no cast.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/CreateTemplate", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APITemplate CreateTemplate(string username, string password, APITemplate template) {
            // The template is the third array element after the credentials, matching the shape of
            // CreateCampaign and CreateAddressBook.
            object[] results = this.Invoke("CreateTemplate", new object[] {
                        username,
                        password,
                        template});
            // Returns the APITemplate from the reply, not the template that was passed in.
            return ((APITemplate)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateTemplate(string username, string password, APITemplate template, System.AsyncCallback callback, object asyncState) {
            // The callback receives the IAsyncResult that must then be given to EndCreateTemplate
            // to read the new template.
            return this.BeginInvoke("CreateTemplate", new object[] {
                        username,
                        password,
                        template}, callback, asyncState);
        }
        
        /// <remarks/>
        public APITemplate EndCreateTemplate(System.IAsyncResult asyncResult) {
            // EndInvoke matches the operation only by the handle; the name CreateTemplate is not
            // passed again.
            object[] results = this.EndInvoke(asyncResult);
            // Casts to APITemplate; a null element yields a null template rather than an
            // exception, because APITemplate is a reference type.
            return ((APITemplate)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/UpdateTemplate", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTemplate(string username, string password, APITemplate template) {
            // Like UpdateCampaign, the result array is ignored and the caller gets no value back.
            this.Invoke("UpdateTemplate", new object[] {
                        username,
                        password,
                        template});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTemplate(string username, string password, APITemplate template, System.AsyncCallback callback, object asyncState) {
            // Same three arguments as the synchronous UpdateTemplate, in the same order.
            return this.BeginInvoke("UpdateTemplate", new object[] {
                        username,
                        password,
                        template}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateTemplate(System.IAsyncResult asyncResult) {
            // Completes the asynchronous update; returns nothing, so there is no cast.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/CreateAddressBook", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIAddressBook CreateAddressBook(string username, string password, APIAddressBook addressBook) {
            // The address book object is sent as the third element; nothing here copies or
            // validates it before it is placed in the array.
            object[] results = this.Invoke("CreateAddressBook", new object[] {
                        username,
                        password,
                        addressBook});
            // The caller should use the returned APIAddressBook, not the argument, for any value
            // the reply sets.
            return ((APIAddressBook)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateAddressBook(string username, string password, APIAddressBook addressBook, System.AsyncCallback callback, object asyncState) {
            // Mirrors the synchronous CreateAddressBook arguments exactly, with callback and
            // asyncState appended for BeginInvoke.
            return this.BeginInvoke("CreateAddressBook", new object[] {
                        username,
                        password,
                        addressBook}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIAddressBook EndCreateAddressBook(System.IAsyncResult asyncResult) {
            // Completes BeginCreateAddressBook.
            object[] results = this.EndInvoke(asyncResult);
            // Returns null if the reply holds no address book, because the cast to a reference
            // type passes null through.
            return ((APIAddressBook)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetServerTime", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetServerTime() {
            // The only operation here sent with an empty argument array, so no username or
            // password travels with this request.
            object[] results = this.Invoke("GetServerTime", new object[0]);
            // DateTime is a value type, so if element 0 were null this unboxing cast would throw
            // NullReferenceException instead of returning a default time.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServerTime(System.AsyncCallback callback, object asyncState) {
            // new object[0] again, keeping the asynchronous request identical to the synchronous
            // one.
            return this.BeginInvoke("GetServerTime", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndGetServerTime(System.IAsyncResult asyncResult) {
            // Finishes the GetServerTime call started by BeginGetServerTime.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing cast as the synchronous form: a value of another type throws
            // InvalidCastException, and a null throws NullReferenceException.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaigns", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaign[] ListCampaigns(string username, string password, int select, int skip) {
            // select and skip are boxed and sent as given; for example select 50 and skip 100 go
            // out as exactly those two integers after the credentials, and negative values are not
            // rejected here.
            object[] results = this.Invoke("ListCampaigns", new object[] {
                        username,
                        password,
                        select,
                        skip});
            // Returns the array from the reply as is; an empty array and a null are both possible
            // results, so callers that loop over it should allow for null.
            return ((APICampaign[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListCampaigns(string username, string password, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // Same four arguments as ListCampaigns; select must stay before skip in the array
            // because both are int and a swap would not fail to compile.
            return this.BeginInvoke("ListCampaigns", new object[] {
                        username,
                        password,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaign[] EndListCampaigns(System.IAsyncResult asyncResult) {
            // Completes BeginListCampaigns.
            object[] results = this.EndInvoke(asyncResult);
            // The cast is to APICampaign[], so a reply holding a single campaign rather than an
            // array would throw InvalidCastException.
            return ((APICampaign[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaigns2", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaign[] ListCampaigns2(string username, string password, int select, int skip) {
            // Takes the same arguments as ListCampaigns but names the separate operation
            // ListCampaigns2, so the two calls reach different operations on the service.
            object[] results = this.Invoke("ListCampaigns2", new object[] {
                        username,
                        password,
                        select,
                        skip});
            // Same array cast as ListCampaigns.
            return ((APICampaign[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListCampaigns2(string username, string password, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // Starts ListCampaigns2; the name string here must match the synchronous method's name
            // for the pair to refer to the same operation.
            return this.BeginInvoke("ListCampaigns2", new object[] {
                        username,
                        password,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaign[] EndListCampaigns2(System.IAsyncResult asyncResult) {
            // Completes BeginListCampaigns2.
            object[] results = this.EndInvoke(asyncResult);
            // Returns APICampaign[] or null, exactly as the synchronous ListCampaigns2 does.
            return ((APICampaign[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignsForAddressBook", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaign[] ListCampaignsForAddressBook(string username, string password, int addressBookId) {
            // Takes no select or skip, so unlike ListCampaigns this call has no paging arguments
            // and gets whatever list the reply holds.
            object[] results = this.Invoke("ListCampaignsForAddressBook", new object[] {
                        username,
                        password,
                        addressBookId});
            // The array is returned without filtering or copying.
            return ((APICampaign[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListCampaignsForAddressBook(string username, string password, int addressBookId, System.AsyncCallback callback, object asyncState) {
            // Same three arguments as the synchronous ListCampaignsForAddressBook.
            return this.BeginInvoke("ListCampaignsForAddressBook", new object[] {
                        username,
                        password,
                        addressBookId}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaign[] EndListCampaignsForAddressBook(System.IAsyncResult asyncResult) {
            // Completes BeginListCampaignsForAddressBook.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply element to APICampaign[].
            return ((APICampaign[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListSentCampaignsWithActivitySinceDate", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaign[] ListSentCampaignsWithActivitySinceDate(string username, string password, System.DateTime sinceDate) {
            // sinceDate is boxed as given; its DateTimeKind and time zone are not adjusted here,
            // so the caller decides what moment is sent.
            object[] results = this.Invoke("ListSentCampaignsWithActivitySinceDate", new object[] {
                        username,
                        password,
                        sinceDate});
            // Returns the campaigns from the reply as an array, or null.
            return ((APICampaign[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListSentCampaignsWithActivitySinceDate(string username, string password, System.DateTime sinceDate, System.AsyncCallback callback, object asyncState) {
            // Carries the same sinceDate value as the synchronous form, with no change.
            return this.BeginInvoke("ListSentCampaignsWithActivitySinceDate", new object[] {
                        username,
                        password,
                        sinceDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaign[] EndListSentCampaignsWithActivitySinceDate(System.IAsyncResult asyncResult) {
            // Completes BeginListSentCampaignsWithActivitySinceDate.
            object[] results = this.EndInvoke(asyncResult);
            // Same APICampaign[] cast as the other campaign lists.
            return ((APICampaign[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetCampaign", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaign GetCampaign(string username, string password, int campaignId) {
            // Sends one campaignId; the call blocks until the reply arrives.
            object[] results = this.Invoke("GetCampaign", new object[] {
                        username,
                        password,
                        campaignId});
            // Returns a single APICampaign, or null when element 0 is null.
            return ((APICampaign)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetCampaignSummary", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaignSummary GetCampaignSummary(string username, string password, int campaignId) {
            // Same argument shape as GetCampaign and IsSplitTestCampaign: the credentials, then
            // one campaign id.
            object[] results = this.Invoke("GetCampaignSummary", new object[] {
                        username,
                        password,
                        campaignId});
            // The result is an APICampaignSummary, a different type from GetCampaign's, so the two
            // replies cannot be read with each other's cast.
            return ((APICampaignSummary)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCampaignSummary(string username, string password, int campaignId, System.AsyncCallback callback, object asyncState) {
            // Starts GetCampaignSummary with the same three arguments.
            return this.BeginInvoke("GetCampaignSummary", new object[] {
                        username,
                        password,
                        campaignId}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaignSummary EndGetCampaignSummary(System.IAsyncResult asyncResult) {
            // Completes BeginGetCampaignSummary.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the synchronous GetCampaignSummary.
            return ((APICampaignSummary)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/IsSplitTestCampaign", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsSplitTestCampaign(string username, string password, int campaignId) {
            // Asks about one campaign, sent in the same three-element form as GetCampaign.
            object[] results = this.Invoke("IsSplitTestCampaign", new object[] {
                        username,
                        password,
                        campaignId});
            // bool is a value type, so a null element 0 makes this unboxing throw
            // NullReferenceException instead of giving false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsSplitTestCampaign(string username, string password, int campaignId, System.AsyncCallback callback, object asyncState) {
            // Starts IsSplitTestCampaign without blocking.
            return this.BeginInvoke("IsSplitTestCampaign", new object[] {
                        username,
                        password,
                        campaignId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsSplitTestCampaign(System.IAsyncResult asyncResult) {
            // Completes BeginIsSplitTestCampaign.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing to bool as the synchronous form; a non-bool value throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/SendCampaignToAddressBooksWithProgress", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid SendCampaignToAddressBooksWithProgress(string username, string password, int campaignId, int[] addressBookIds, System.DateTime sendDate) {
            // addressBookIds goes in as a single array element, not spread into separate
            // arguments, so the whole int[] is one parameter; a null array is sent as null.
            object[] results = this.Invoke("SendCampaignToAddressBooksWithProgress", new object[] {
                        username,
                        password,
                        campaignId,
                        addressBookIds,
                        sendDate});
            // The Guid returned has the same type as the progressId that GetCampaignSendProgress
            // takes, which is how the two calls are linked in the code.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendCampaignToAddressBooksWithProgress(string username, string password, int campaignId, int[] addressBookIds, System.DateTime sendDate, System.AsyncCallback callback, object asyncState) {
            // Five arguments in the same order as the synchronous call, then callback and
            // asyncState for BeginInvoke.
            return this.BeginInvoke("SendCampaignToAddressBooksWithProgress", new object[] {
                        username,
                        password,
                        campaignId,
                        addressBookIds,
                        sendDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndSendCampaignToAddressBooksWithProgress(System.IAsyncResult asyncResult) {
            // Completes BeginSendCampaignToAddressBooksWithProgress.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes to Guid; a null element throws NullReferenceException rather than returning
            // Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/SendSplitTestCampaignToAddressBookWithProgress", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid SendSplitTestCampaignToAddressBookWithProgress(string username, string password, int campaignId, int[] addressBookIds, System.DateTime sendDate, int splitTestPercent, int splitTestPeriodHours, SplitTestMetric splitTestMetric) {
            // Eight arguments, three of them ints (campaignId, splitTestPercent,
            // splitTestPeriodHours); the compiler cannot catch a swap among them, so this order
            // must match the method's parameter list exactly, and splitTestMetric is boxed as an
            // enum value.
            object[] results = this.Invoke("SendSplitTestCampaignToAddressBookWithProgress", new object[] {
                        username,
                        password,
                        campaignId,
                        addressBookIds,
                        sendDate,
                        splitTestPercent,
                        splitTestPeriodHours,
                        splitTestMetric});
            // Returns a Guid like SendCampaignToAddressBooksWithProgress, so both send paths give
            // a value of the type GetCampaignSendProgress takes.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendSplitTestCampaignToAddressBookWithProgress(string username, string password, int campaignId, int[] addressBookIds, System.DateTime sendDate, int splitTestPercent, int splitTestPeriodHours, SplitTestMetric splitTestMetric, System.AsyncCallback callback, object asyncState) {
            // Repeats the eight arguments in the same order as the synchronous call; a change to
            // either list must be made in both places.
            return this.BeginInvoke("SendSplitTestCampaignToAddressBookWithProgress", new object[] {
                        username,
                        password,
                        campaignId,
                        addressBookIds,
                        sendDate,
                        splitTestPercent,
                        splitTestPeriodHours,
                        splitTestMetric}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndSendSplitTestCampaignToAddressBookWithProgress(System.IAsyncResult asyncResult) {
            // Because both send operations return a Guid, a handle from
            // BeginSendCampaignToAddressBooksWithProgress passed here would cast without error, so
            // the right handle must be used.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the Guid from the reply.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/SendCampaignToContact", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendCampaignToContact(string username, string password, int campaignId, int contactId, System.DateTime sendDate) {
            // contactId and campaignId are both int and are sent in this order; sendDate goes last
            // as a boxed DateTime.
            object[] results = this.Invoke("SendCampaignToContact", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        sendDate});
            // Returns a bool rather than a Guid, so unlike the two address book sends there is no
            // progress id to follow.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendCampaignToContact(string username, string password, int campaignId, int contactId, System.DateTime sendDate, System.AsyncCallback callback, object asyncState) {
            // Same five arguments as the synchronous SendCampaignToContact.
            return this.BeginInvoke("SendCampaignToContact", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        sendDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSendCampaignToContact(System.IAsyncResult asyncResult) {
            // Completes BeginSendCampaignToContact.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes to bool; a null element throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetCampaignSendProgress", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CampaignSendProgress GetCampaignSendProgress(string username, string password, System.Guid progressId) {
            // progressId is a Guid of the type the two send-with-progress methods return; this
            // method does not check where it came from.
            object[] results = this.Invoke("GetCampaignSendProgress", new object[] {
                        username,
                        password,
                        progressId});
            // Returns the CampaignSendProgress object from the reply; each call makes a new
            // request, so the caller polls by calling again.
            return ((CampaignSendProgress)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCampaignSendProgress(string username, string password, System.Guid progressId, System.AsyncCallback callback, object asyncState) {
            // Starts the progress query asynchronously with the same Guid.
            return this.BeginInvoke("GetCampaignSendProgress", new object[] {
                        username,
                        password,
                        progressId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CampaignSendProgress EndGetCampaignSendProgress(System.IAsyncResult asyncResult) {
            // Completes BeginGetCampaignSendProgress.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the synchronous GetCampaignSendProgress.
            return ((CampaignSendProgress)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignActivities", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaignContactSummary[] ListCampaignActivities(string username, string password, int campaignId, int select, int skip) {
            // campaignId, select and skip are three ints in a row; keep this order, since a swap
            // compiles and sends the wrong values.
            object[] results = this.Invoke("ListCampaignActivities", new object[] {
                        username,
                        password,
                        campaignId,
                        select,
                        skip});
            // Returns APICampaignContactSummary[] from the reply, or null.
            return ((APICampaignContactSummary[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListCampaignActivities(string username, string password, int campaignId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // Same five arguments as the synchronous ListCampaignActivities.
            return this.BeginInvoke("ListCampaignActivities", new object[] {
                        username,
                        password,
                        campaignId,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaignContactSummary[] EndListCampaignActivities(System.IAsyncResult asyncResult) {
            // Completes BeginListCampaignActivities.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply element to APICampaignContactSummary[].
            return ((APICampaignContactSummary[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListCampaignContactReplies", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaignContactReply[] ListCampaignContactReplies(string username, string password, int campaignId, int contactId, int select, int skip) {
            // Four ints follow the credentials (campaignId, contactId, select, skip), so their
            // order is kept only by matching this array to the parameter list.
            object[] results = this.Invoke("ListCampaignContactReplies", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip});
            // Returns the replies array from the reply unchanged.
            return ((APICampaignContactReply[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListCampaignContactReplies(string username, string password, int campaignId, int contactId, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // Mirrors the six arguments of ListCampaignContactReplies.
            return this.BeginInvoke("ListCampaignContactReplies", new object[] {
                        username,
                        password,
                        campaignId,
                        contactId,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaignContactReply[] EndListCampaignContactReplies(System.IAsyncResult asyncResult) {
            // Completes BeginListCampaignContactReplies.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast to APICampaignContactReply[].
            return ((APICampaignContactReply[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListHardBouncingContactsWithLabels2", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListHardBouncingContactsWithLabels2(string username, string password, int addressBookId, int select, int skip, string[] labels) {
            // labels is passed as one string[] element; a null or empty array is placed in the
            // request as given.
            object[] results = this.Invoke("ListHardBouncingContactsWithLabels2", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip,
                        labels});
            // Returns APIContact[], the same element type as the two modified-contacts lists.
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListHardBouncingContactsWithLabels2(string username, string password, int addressBookId, int select, int skip, string[] labels, System.AsyncCallback callback, object asyncState) {
            // Same six arguments as the synchronous ListHardBouncingContactsWithLabels2.
            return this.BeginInvoke("ListHardBouncingContactsWithLabels2", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip,
                        labels}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIContact[] EndListHardBouncingContactsWithLabels2(System.IAsyncResult asyncResult) {
            // Completes BeginListHardBouncingContactsWithLabels2; a handle from another
            // APIContact[] call would cast without error, so it must come from the matching Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply element to APIContact[].
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListModifiedContactsInAddressBook2", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListModifiedContactsInAddressBook2(string username, string password, int addressBookId, System.DateTime startDate, int select, int skip) {
            // startDate sits between addressBookId and select; its DateTime value is sent without
            // conversion.
            object[] results = this.Invoke("ListModifiedContactsInAddressBook2", new object[] {
                        username,
                        password,
                        addressBookId,
                        startDate,
                        select,
                        skip});
            // Returns APIContact[] or null.
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListModifiedContactsInAddressBook2(string username, string password, int addressBookId, System.DateTime startDate, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // Same six arguments as ListModifiedContactsInAddressBook2.
            return this.BeginInvoke("ListModifiedContactsInAddressBook2", new object[] {
                        username,
                        password,
                        addressBookId,
                        startDate,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIContact[] EndListModifiedContactsInAddressBook2(System.IAsyncResult asyncResult) {
            // Completes BeginListModifiedContactsInAddressBook2.
            object[] results = this.EndInvoke(asyncResult);
            // Casts to APIContact[] as the synchronous form does.
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListModifiedContacts2", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListModifiedContacts2(string username, string password, System.DateTime startDate, int select, int skip) {
            // Has the same arguments as ListModifiedContactsInAddressBook2 minus addressBookId, so
            // startDate comes straight after the credentials.
            object[] results = this.Invoke("ListModifiedContacts2", new object[] {
                        username,
                        password,
                        startDate,
                        select,
                        skip});
            // Returns APIContact[] or null.
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListModifiedContacts2(string username, string password, System.DateTime startDate, int select, int skip, System.AsyncCallback callback, object asyncState) {
            // Same five arguments as the synchronous ListModifiedContacts2.
            return this.BeginInvoke("ListModifiedContacts2", new object[] {
                        username,
                        password,
                        startDate,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIContact[] EndListModifiedContacts2(System.IAsyncResult asyncResult) {
            // Completes BeginListModifiedContacts2.
            object[] results = this.EndInvoke(asyncResult);
            // Casts to APIContact[].
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/RemoveContactFromAddressBook", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveContactFromAddressBook(string username, string password, APIContact contact, int addressBookId, bool hardRemove, bool removeFromDatabase) {
            // hardRemove and removeFromDatabase are both bool and adjacent, so swapping them
            // compiles; the array order must follow the parameter list exactly, and no value is
            // returned.
            this.Invoke("RemoveContactFromAddressBook", new object[] {
                        username,
                        password,
                        contact,
                        addressBookId,
                        hardRemove,
                        removeFromDatabase});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveContactFromAddressBook(string username, string password, APIContact contact, int addressBookId, bool hardRemove, bool removeFromDatabase, System.AsyncCallback callback, object asyncState) {
            // Same six arguments as the synchronous RemoveContactFromAddressBook, bools in the
            // same order.
            return this.BeginInvoke("RemoveContactFromAddressBook", new object[] {
                        username,
                        password,
                        contact,
                        addressBookId,
                        hardRemove,
                        removeFromDatabase}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveContactFromAddressBook(System.IAsyncResult asyncResult) {
            // Completes the removal started by BeginRemoveContactFromAddressBook; there is no
            // value to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/UpdateContact", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContact(string username, string password, APIContact contact) {
            // Sends the whole APIContact as the third element and ignores the reply array.
            this.Invoke("UpdateContact", new object[] {
                        username,
                        password,
                        contact});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateContact(string username, string password, APIContact contact, System.AsyncCallback callback, object asyncState) {
            // Same three arguments as the synchronous UpdateContact.
            return this.BeginInvoke("UpdateContact", new object[] {
                        username,
                        password,
                        contact}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateContact(System.IAsyncResult asyncResult) {
            // Completes BeginUpdateContact; returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetContactById", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact GetContactById(string username, string password, int id) {
            // Looks up one contact by an int id sent after the credentials.
            object[] results = this.Invoke("GetContactById", new object[] {
                        username,
                        password,
                        id});
            // Returns the APIContact from the reply, or null when element 0 is null.
            return ((APIContact)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContactById(string username, string password, int id, System.AsyncCallback callback, object asyncState) {
            // Starts GetContactById with the same id.
            return this.BeginInvoke("GetContactById", new object[] {
                        username,
                        password,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIContact EndGetContactById(System.IAsyncResult asyncResult) {
            // Completes BeginGetContactById.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast to APIContact.
            return ((APIContact)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetContactByEmail", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact GetContactByEmail(string username, string password, string email) {
            // email is sent as given; no trimming or case change is made here.
            object[] results = this.Invoke("GetContactByEmail", new object[] {
                        username,
                        password,
                        email});
            // Returns an APIContact or null, the same type as GetContactById.
            return ((APIContact)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListContactDataLabels", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContactDataLabel[] ListContactDataLabels(string username, string password) {
            // Needs only the credentials, like GetCurrentAccountInfo.
            object[] results = this.Invoke("ListContactDataLabels", new object[] {
                        username,
                        password});
            // Casts the reply element to ContactDataLabel[].
            return ((ContactDataLabel[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/AddContactsToAddressBookWithProgress", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid AddContactsToAddressBookWithProgress(string username, string password, int addressBookId, byte[] data, string dataType) {
            // data is a byte array placed whole in the request, and dataType is a separate string
            // sent alongside it; neither is inspected here, so their contents are up to the
            // caller.
            object[] results = this.Invoke("AddContactsToAddressBookWithProgress", new object[] {
                        username,
                        password,
                        addressBookId,
                        data,
                        dataType});
            // The returned Guid has the type taken as progressId by GetContactImportProgress,
            // GetContactImportReport and GetContactImportReportFaults.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddContactsToAddressBookWithProgress(string username, string password, int addressBookId, byte[] data, string dataType, System.AsyncCallback callback, object asyncState) {
            // Same five arguments as the synchronous AddContactsToAddressBookWithProgress.
            return this.BeginInvoke("AddContactsToAddressBookWithProgress", new object[] {
                        username,
                        password,
                        addressBookId,
                        data,
                        dataType}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndAddContactsToAddressBookWithProgress(System.IAsyncResult asyncResult) {
            // Completes BeginAddContactsToAddressBookWithProgress.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the Guid; a null element throws NullReferenceException.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetContactImportProgress", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ImportStatus GetContactImportProgress(string username, string password, System.Guid progressId) {
            // Takes a progressId like the one AddContactsToAddressBookWithProgress returns; each
            // call is a new request, so polling means calling again.
            object[] results = this.Invoke("GetContactImportProgress", new object[] {
                        username,
                        password,
                        progressId});
            // Casts element 0 to ImportStatus.
            return ((ImportStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContactImportProgress(string username, string password, System.Guid progressId, System.AsyncCallback callback, object asyncState) {
            // Starts GetContactImportProgress with the same Guid.
            return this.BeginInvoke("GetContactImportProgress", new object[] {
                        username,
                        password,
                        progressId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ImportStatus EndGetContactImportProgress(System.IAsyncResult asyncResult) {
            // Completes BeginGetContactImportProgress.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast to ImportStatus as the synchronous form.
            return ((ImportStatus)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetContactImportReport", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIImportReport GetContactImportReport(string username, string password, System.Guid progressId) {
            // Uses the same three-argument shape as GetContactImportProgress, but a different
            // operation and result type.
            object[] results = this.Invoke("GetContactImportReport", new object[] {
                        username,
                        password,
                        progressId});
            // Returns the APIImportReport from the reply, or null.
            return ((APIImportReport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContactImportReport(string username, string password, System.Guid progressId, System.AsyncCallback callback, object asyncState) {
            // Starts GetContactImportReport with the same progressId.
            return this.BeginInvoke("GetContactImportReport", new object[] {
                        username,
                        password,
                        progressId}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIImportReport EndGetContactImportReport(System.IAsyncResult asyncResult) {
            // Completes BeginGetContactImportReport.
            object[] results = this.EndInvoke(asyncResult);
            // Casts to APIImportReport.
            return ((APIImportReport)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetContactImportReportFaults", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetContactImportReportFaults(string username, string password, System.Guid progressId) {
            // Same progressId argument as the other two import queries.
            object[] results = this.Invoke("GetContactImportReportFaults", new object[] {
                        username,
                        password,
                        progressId});
            // Returns the raw byte[] from the reply; this method does not decode it, so the caller
            // must interpret the bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContactImportReportFaults(string username, string password, System.Guid progressId, System.AsyncCallback callback, object asyncState) {
            // Starts GetContactImportReportFaults asynchronously with the same Guid.
            return this.BeginInvoke("GetContactImportReportFaults", new object[] {
                        username,
                        password,
                        progressId}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetContactImportReportFaults(System.IAsyncResult asyncResult) {
            // Completes BeginGetContactImportReportFaults.
            object[] results = this.EndInvoke(asyncResult);
            // Casts to byte[], giving null when the reply holds no data.
            return ((byte[])(results[0]));
        }
        
    }
}
