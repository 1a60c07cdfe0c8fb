namespace ApiConnectorClient {
    using alreTro.Sdk.com.apiconnector;
    
    // The operations the commands call that the generated parts above do not hold, each as its
    // synchronous method (which names the operation to the protocol) and its Begin/End pair.
    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetCurrentAccountInfo", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIAccount GetCurrentAccountInfo(string username, string password) {
            object[] results = this.Invoke("GetCurrentAccountInfo", new object[] {
                        username,
                        password});
            return ((APIAccount)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentAccountInfo(string username, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentAccountInfo", new object[] {
                        username,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIAccount EndGetCurrentAccountInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIAccount)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetServerTime", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetServerTime() {
            object[] results = this.Invoke("GetServerTime", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServerTime(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerTime", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndGetServerTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListHardBouncingContactsWithLabels2", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListHardBouncingContactsWithLabels2(string username, string password, int addressBookId, int select, int skip, string[] labels) {
            object[] results = this.Invoke("ListHardBouncingContactsWithLabels2", new object[] {
                        username,
                        password,
                        addressBookId,
                        select,
                        skip,
                        labels});
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListHardBouncingContactsWithLabels2(string username, string password, int addressBookId, int select, int skip, string[] labels, System.AsyncCallback callback, object asyncState) {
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
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListModifiedContactsInAddressBook2", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListModifiedContactsInAddressBook2(string username, string password, int addressBookId, System.DateTime startDate, int select, int skip) {
            object[] results = this.Invoke("ListModifiedContactsInAddressBook2", new object[] {
                        username,
                        password,
                        addressBookId,
                        startDate,
                        select,
                        skip});
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListModifiedContactsInAddressBook2(string username, string password, int addressBookId, System.DateTime startDate, int select, int skip, System.AsyncCallback callback, object asyncState) {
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
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListModifiedContacts2", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact[] ListModifiedContacts2(string username, string password, System.DateTime startDate, int select, int skip) {
            object[] results = this.Invoke("ListModifiedContacts2", new object[] {
                        username,
                        password,
                        startDate,
                        select,
                        skip});
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListModifiedContacts2(string username, string password, System.DateTime startDate, int select, int skip, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListModifiedContacts2", new object[] {
                        username,
                        password,
                        startDate,
                        select,
                        skip}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIContact[] EndListModifiedContacts2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/RemoveContactFromAddressBook", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveContactFromAddressBook(string username, string password, APIContact contact, int addressBookId, bool hardRemove, bool removeFromDatabase) {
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
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/UpdateContact", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContact(string username, string password, APIContact contact) {
            this.Invoke("UpdateContact", new object[] {
                        username,
                        password,
                        contact});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateContact(string username, string password, APIContact contact, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContact", new object[] {
                        username,
                        password,
                        contact}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateContact(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetContactById", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact GetContactById(string username, string password, int id) {
            object[] results = this.Invoke("GetContactById", new object[] {
                        username,
                        password,
                        id});
            return ((APIContact)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContactById(string username, string password, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContactById", new object[] {
                        username,
                        password,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIContact EndGetContactById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/GetContactByEmail", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIContact GetContactByEmail(string username, string password, string email) {
            object[] results = this.Invoke("GetContactByEmail", new object[] {
                        username,
                        password,
                        email});
            return ((APIContact)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContactByEmail(string username, string password, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContactByEmail", new object[] {
                        username,
                        password,
                        email}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIContact EndGetContactByEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIContact)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/ListContactDataLabels", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ContactDataLabel[] ListContactDataLabels(string username, string password) {
            object[] results = this.Invoke("ListContactDataLabels", new object[] {
                        username,
                        password});
            return ((ContactDataLabel[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListContactDataLabels(string username, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListContactDataLabels", new object[] {
                        username,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContactDataLabel[] EndListContactDataLabels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ContactDataLabel[])(results[0]));
        }
        
    }
}
