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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/CreateCampaign", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APICampaign CreateCampaign(string username, string password, APICampaign campaign) {
            object[] results = this.Invoke("CreateCampaign", new object[] {
                        username,
                        password,
                        campaign});
            return ((APICampaign)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateCampaign(string username, string password, APICampaign campaign, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateCampaign", new object[] {
                        username,
                        password,
                        campaign}, callback, asyncState);
        }
        
        /// <remarks/>
        public APICampaign EndCreateCampaign(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APICampaign)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/UpdateCampaign", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCampaign(string username, string password, APICampaign campaign) {
            this.Invoke("UpdateCampaign", new object[] {
                        username,
                        password,
                        campaign});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCampaign(string username, string password, APICampaign campaign, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCampaign", new object[] {
                        username,
                        password,
                        campaign}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCampaign(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/SetCampaignCustomFromAddress", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCampaignCustomFromAddress(string username, string password, int campaignId, int fromAddressId) {
            this.Invoke("SetCampaignCustomFromAddress", new object[] {
                        username,
                        password,
                        campaignId,
                        fromAddressId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCampaignCustomFromAddress(string username, string password, int campaignId, int fromAddressId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCampaignCustomFromAddress", new object[] {
                        username,
                        password,
                        campaignId,
                        fromAddressId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetCampaignCustomFromAddress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/CreateTemplate", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APITemplate CreateTemplate(string username, string password, APITemplate template) {
            object[] results = this.Invoke("CreateTemplate", new object[] {
                        username,
                        password,
                        template});
            return ((APITemplate)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateTemplate(string username, string password, APITemplate template, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateTemplate", new object[] {
                        username,
                        password,
                        template}, callback, asyncState);
        }
        
        /// <remarks/>
        public APITemplate EndCreateTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APITemplate)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/UpdateTemplate", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTemplate(string username, string password, APITemplate template) {
            this.Invoke("UpdateTemplate", new object[] {
                        username,
                        password,
                        template});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTemplate(string username, string password, APITemplate template, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTemplate", new object[] {
                        username,
                        password,
                        template}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateTemplate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://apiconnector.com/CreateAddressBook", RequestNamespace="http://apiconnector.com", ResponseNamespace="http://apiconnector.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIAddressBook CreateAddressBook(string username, string password, APIAddressBook addressBook) {
            object[] results = this.Invoke("CreateAddressBook", new object[] {
                        username,
                        password,
                        addressBook});
            return ((APIAddressBook)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateAddressBook(string username, string password, APIAddressBook addressBook, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateAddressBook", new object[] {
                        username,
                        password,
                        addressBook}, callback, asyncState);
        }
        
        /// <remarks/>
        public APIAddressBook EndCreateAddressBook(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((APIAddressBook)(results[0]));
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
        
    }
}
