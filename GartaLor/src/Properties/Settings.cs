/*
 * Exposes two application-scoped web service URL settings through one shared instance. Each
 * property reads its value from the application configuration when present, and otherwise from its
 * DefaultSettingValue attribute.
 */
namespace GartaLor.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        public Settings() {
        }

        /// <summary>
        /// Built once, in the static initializer. ApplicationSettingsBase.Synchronized wraps it so
        /// that property reads and writes are synchronized across threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope with no setter makes this read-only at run time. Changing the URL
        /// therefore means editing the configuration file, not calling code.
        /// SpecialSetting.WebServiceUrl tags the value as a web service address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://secure.service.example/MrxWebService/MrxWebService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Mrx_Common_MrxWebService_MrxWebService {
            get {
                return ((string)(this["Mrx_Common_MrxWebService_MrxWebService"]));
            }
        }
        
        /// <summary>
        /// Same read-only, application-scoped pattern as the setting above, with its own key and
        /// default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://secure.service.example/BlackbirdWebService/BlackbirdWebService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Mrx_Common_BlackbirdWebService_BlackbirdWebService {
            get {
                return ((string)(this["Mrx_Common_BlackbirdWebService_BlackbirdWebService"]));
            }
        }
    }
}
