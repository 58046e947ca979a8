namespace PhoneManager.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastSerial {
            get {
                return ((string)(this["LastSerial"]));
            }
            set {
                this["LastSerial"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MM/DD/YYYY")]
        public string DefaultDateFmt {
            get {
                return ((string)(this["DefaultDateFmt"]));
            }
            set {
                this["DefaultDateFmt"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GSM")]
        public string DefaultCharSet {
            get {
                return ((string)(this["DefaultCharSet"]));
            }
            set {
                this["DefaultCharSet"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DefaultAutoDetect {
            get {
                return ((bool)(this["DefaultAutoDetect"]));
            }
            set {
                this["DefaultAutoDetect"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http" +
            "://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchem" +
            "a\">\r\n  <string>72402,TIM</string>\r\n  <string>72403,TIM</string>\r\n  <string>72" +
            "404,TIM</string>\r\n  <string>72408,TIM</string>\r\n  <string>72405,CLARO</string" +
            ">\r\n  <string>72416,OI</string>\r\n  <string>72424,OI</string>\r\n  <string>72431" +
            ",OI</string>\r\n  <string>72434,CTBC</string>\r\n  <string>72407,CTBC</string>\r" +
            "\n  <string>72423,TELEMIG</string>\r\n  <string>72415,CERCOMTEL</string>\r\n  <stri" +
            "ng>72411,VIVO</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection OperatorProviders {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["OperatorProviders"]));
            }
            set {
                this["OperatorProviders"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultLiveUser {
            get {
                return ((string)(this["DefaultLiveUser"]));
            }
            set {
                this["DefaultLiveUser"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultGoogleUser {
            get {
                return ((string)(this["DefaultGoogleUser"]));
            }
            set {
                this["DefaultGoogleUser"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultGooglePwd {
            get {
                return ((string)(this["DefaultGooglePwd"]));
            }
            set {
                this["DefaultGooglePwd"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DefaultLiveSaveUser {
            get {
                return ((bool)(this["DefaultLiveSaveUser"]));
            }
            set {
                this["DefaultLiveSaveUser"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultLiveSavePwd {
            get {
                return ((bool)(this["DefaultLiveSavePwd"]));
            }
            set {
                this["DefaultLiveSavePwd"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DefaultGoogleSaveUser {
            get {
                return ((bool)(this["DefaultGoogleSaveUser"]));
            }
            set {
                this["DefaultGoogleSaveUser"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultGoogleSavePwd {
            get {
                return ((bool)(this["DefaultGoogleSavePwd"]));
            }
            set {
                this["DefaultGoogleSavePwd"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int DefaultReadTimeout {
            get {
                return ((int)(this["DefaultReadTimeout"]));
            }
            set {
                this["DefaultReadTimeout"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int DefaultWriteTimeout {
            get {
                return ((int)(this["DefaultWriteTimeout"]));
            }
            set {
                this["DefaultWriteTimeout"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8000")]
        public int DefaultOpenTimeOut {
            get {
                return ((int)(this["DefaultOpenTimeOut"]));
            }
            set {
                this["DefaultOpenTimeOut"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int DefaultSyncItemsOfPage {
            get {
                return ((int)(this["DefaultSyncItemsOfPage"]));
            }
            set {
                this["DefaultSyncItemsOfPage"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int DefaultBookItemsOfPage {
            get {
                return ((int)(this["DefaultBookItemsOfPage"]));
            }
            set {
                this["DefaultBookItemsOfPage"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600")]
        public int DefaultPollingLive {
            get {
                return ((int)(this["DefaultPollingLive"]));
            }
            set {
                this["DefaultPollingLive"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3600")]
        public int DefaultPollingGoogle {
            get {
                return ((int)(this["DefaultPollingGoogle"]));
            }
            set {
                this["DefaultPollingGoogle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int DefaultPollingModem {
            get {
                return ((int)(this["DefaultPollingModem"]));
            }
            set {
                this["DefaultPollingModem"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPhoneM1Name {
            get {
                return ((string)(this["DefaultPhoneM1Name"]));
            }
            set {
                this["DefaultPhoneM1Name"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPhoneM1Number {
            get {
                return ((string)(this["DefaultPhoneM1Number"]));
            }
            set {
                this["DefaultPhoneM1Number"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPhoneM2Name {
            get {
                return ((string)(this["DefaultPhoneM2Name"]));
            }
            set {
                this["DefaultPhoneM2Name"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPhoneM2Number {
            get {
                return ((string)(this["DefaultPhoneM2Number"]));
            }
            set {
                this["DefaultPhoneM2Number"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPhoneM3Name {
            get {
                return ((string)(this["DefaultPhoneM3Name"]));
            }
            set {
                this["DefaultPhoneM3Name"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPhoneM3Number {
            get {
                return ((string)(this["DefaultPhoneM3Number"]));
            }
            set {
                this["DefaultPhoneM3Number"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPhoneMDDD {
            get {
                return ((string)(this["DefaultPhoneMDDD"]));
            }
            set {
                this["DefaultPhoneMDDD"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DefaultBatteryMinLevel {
            get {
                return ((int)(this["DefaultBatteryMinLevel"]));
            }
            set {
                this["DefaultBatteryMinLevel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SM")]
        public string DefaultSMSReadDelete {
            get {
                return ((string)(this["DefaultSMSReadDelete"]));
            }
            set {
                this["DefaultSMSReadDelete"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SM")]
        public string DefaultSMSWriteSend {
            get {
                return ((string)(this["DefaultSMSWriteSend"]));
            }
            set {
                this["DefaultSMSWriteSend"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SM")]
        public string DefaultSMSReceiver {
            get {
                return ((string)(this["DefaultSMSReceiver"]));
            }
            set {
                this["DefaultSMSReceiver"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0XX")]
        public string DefaultCodeOper {
            get {
                return ((string)(this["DefaultCodeOper"]));
            }
            set {
                this["DefaultCodeOper"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int DefaultLengthCodeDDD {
            get {
                return ((int)(this["DefaultLengthCodeDDD"]));
            }
            set {
                this["DefaultLengthCodeDDD"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int DefaultLengthCelPhone {
            get {
                return ((int)(this["DefaultLengthCelPhone"]));
            }
            set {
                this["DefaultLengthCelPhone"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("70")]
        public int DefaultDelayCommand {
            get {
                return ((int)(this["DefaultDelayCommand"]));
            }
            set {
                this["DefaultDelayCommand"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public int DefaultPollingSMS {
            get {
                return ((int)(this["DefaultPollingSMS"]));
            }
            set {
                this["DefaultPollingSMS"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GSM")]
        public string DefaultSMSCharSet {
            get {
                return ((string)(this["DefaultSMSCharSet"]));
            }
            set {
                this["DefaultSMSCharSet"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultLivePwd {
            get {
                return ((string)(this["DefaultLivePwd"]));
            }
            set {
                this["DefaultLivePwd"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastLng {
            get {
                return ((string)(this["LastLng"]));
            }
            set {
                this["LastLng"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HideMenu {
            get {
                return ((bool)(this["HideMenu"]));
            }
            set {
                this["HideMenu"] = value;
            }
        }
    }
}
