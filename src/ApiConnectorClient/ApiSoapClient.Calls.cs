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
        
    }
}
