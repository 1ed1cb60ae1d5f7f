/*
 * Calls the data-transfer SOAP service, taking the endpoint URL from application settings. Each
 * public method passes its own name and an argument array to SoapHttpClientProtocol.Invoke, which
 * sends a literal, wrapped document request to the matching tempuri.org operation. The first
 * element of the result array is returned, cast to string. Faults reported by the service surface
 * as exceptions thrown from Invoke rather than as return values.
 */
#pragma warning disable 1591

namespace OrgCertificate.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>
    /// SOAP 1.1 client of the data-transfer web service (数据上报/更新), written in the form of the
    /// generated MyWebService proxy beside it, with the calls DataTransfer makes.
    /// </remarks>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataTransferWSSoap", Namespace="http://tempuri.org/")]
    public partial class DataTransferWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DataTransferWS() {
            // To point at another server, change this setting or assign Url after construction and
            // before the first call.
            this.Url = global::OrgCertificate.Properties.Settings.Default.OrgCertificate_WebReference_DataTransferWS;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/test", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string test(string txt) {
            // Invoke finds the request layout by reflecting on the method whose name it is given,
            // so the string must match this C# method's name, and renaming either one breaks the
            // call.
            object[] results = this.Invoke("test", new object[] {
                        txt});
            // Index 0 holds the operation's return value; these operations return nothing else.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/acceptData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string acceptData(string keyCode, string jgsyCode, string ywsbId, string ftpFileName) {
            // The array order must follow the declared parameter order, because the arguments are
            // matched by position when the request element is written.
            object[] results = this.Invoke("acceptData", new object[] {
                        keyCode,
                        jgsyCode,
                        ywsbId,
                        ftpFileName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/acceptBzhzData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string acceptBzhzData(string keyCode, string jgsyCode, string ywsbId, string ftpFileName) {
            // This has the same four-argument shape as acceptData but targets a separate
            // operation, so the two are not interchangeable.
            object[] results = this.Invoke("acceptBzhzData", new object[] {
                        keyCode,
                        jgsyCode,
                        ywsbId,
                        ftpFileName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getServerDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getServerDate() {
            // The empty array matches a method that takes no parameters, and the returned date
            // arrives as a string rather than as a DateTime.
            object[] results = this.Invoke("getServerDate", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/checkBeforeAccept", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string checkBeforeAccept(string dataVision, string keyCode, string jgsyCode) {
            // Here dataVision comes first, ahead of keyCode and jgsyCode, which is a different
            // order from the accept calls.
            object[] results = this.Invoke("checkBeforeAccept", new object[] {
                        dataVision,
                        keyCode,
                        jgsyCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/sendData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string sendData(string dataVision, string keyCode, string jgsyCode) {
            // This uses the same three-string argument order as checkBeforeAccept.
            object[] results = this.Invoke("sendData", new object[] {
                        dataVision,
                        keyCode,
                        jgsyCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/sendBzhzData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string sendBzhzData(string dataVision, string keyCode, string jgsyCode) {
            // This has the same argument shape as sendData but targets its own operation.
            object[] results = this.Invoke("sendBzhzData", new object[] {
                        dataVision,
                        keyCode,
                        jgsyCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setFkState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFkState(string dataVision, string keyCode, string jgsyCode) {
            // This uses the same three-string order as the other send and check calls, and the
            // service's reply is returned unchanged as a string.
            object[] results = this.Invoke("setFkState", new object[] {
                        dataVision,
                        keyCode,
                        jgsyCode});
            return ((string)(results[0]));
        }
    }
}
