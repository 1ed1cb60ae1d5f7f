/*
 * Reads the addresses of the two web-service proxies from the application settings, through one
 * shared instance.
 */
namespace OrgCertificate.Properties {
    
    
    /// <summary>
    /// 应用程序设置: the web-service addresses of the two SOAP proxies. Both point at this machine.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so reads from several threads are serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// An application-scoped setting has no setter; the value comes from the config file, or
        /// the default when none is set.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8081/MyWebService.asmx")]
        public string OrgCertificate_MyWebService_MyWebService {
            get {
                return ((string)(this["OrgCertificate_MyWebService_MyWebService"]));
            }
        }
        
        /// <summary>
        /// WebServiceUrl marks the value as a proxy address, the same as the setting above.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8081/DataTransferWS.asmx")]
        public string OrgCertificate_WebReference_DataTransferWS {
            get {
                return ((string)(this["OrgCertificate_WebReference_DataTransferWS"]));
            }
        }
    }
}
