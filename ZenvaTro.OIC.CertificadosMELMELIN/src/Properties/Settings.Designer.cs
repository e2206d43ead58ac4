namespace ZenvaTro.OIC.CertificadosMELMELIN.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.8.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.inspecoes-ajuda.example/ajuda")]
        public string Ajuda_URLZenvaTroECV {
            get {
                return ((string)(this["Ajuda_URLZenvaTroECV"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.inspecoes-ajuda.example/ajuda")]
        public string Ajuda_URLZenvaTroMELMELIN {
            get {
                return ((string)(this["Ajuda_URLZenvaTroMELMELIN"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.inspecoes-ajuda.example/ajuda")]
        public string Ajuda_URLZenvaTroECVBahia {
            get {
                return ((string)(this["Ajuda_URLZenvaTroECVBahia"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.inspecoes-ajuda.example/Portal/")]
        public string Ajuda_URLPortalZenvaTro {
            get {
                return ((string)(this["Ajuda_URLPortalZenvaTro"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.inspecoes-ajuda.example/suporte/remoto.zip")]
        public string Ajuda_URLSuporteRemoto {
            get {
                return ((string)(this["Ajuda_URLSuporteRemoto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutenticarAssinaturaManual {
            get {
                return ((bool)(this["AutenticarAssinaturaManual"]));
            }
        }
    }
}
