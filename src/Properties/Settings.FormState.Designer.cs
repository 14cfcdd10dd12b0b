namespace OccRecover.Properties {
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbtnOtherState {
            get {
                return ((bool)(this["rbtnOtherState"]));
            }
            set {
                this["rbtnOtherState"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool lastAutoscale {
            get {
                return ((bool)(this["lastAutoscale"]));
            }
            set {
                this["lastAutoscale"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool lastDisplayT {
            get {
                return ((bool)(this["lastDisplayT"]));
            }
            set {
                this["lastDisplayT"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool lastDisplayF {
            get {
                return ((bool)(this["lastDisplayF"]));
            }
            set {
                this["lastDisplayF"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool lastDisplayFOM {
            get {
                return ((bool)(this["lastDisplayFOM"]));
            }
            set {
                this["lastDisplayFOM"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool lastDisplayNo {
            get {
                return ((bool)(this["lastDisplayNo"]));
            }
            set {
                this["lastDisplayNo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool lastDisplayA {
            get {
                return ((bool)(this["lastDisplayA"]));
            }
            set {
                this["lastDisplayA"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool lastDisplayB {
            get {
                return ((bool)(this["lastDisplayB"]));
            }
            set {
                this["lastDisplayB"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool rbtnNTSCfieldState {
            get {
                return ((bool)(this["rbtnNTSCfieldState"]));
            }
            set {
                this["rbtnNTSCfieldState"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbtnNTSCframeState {
            get {
                return ((bool)(this["rbtnNTSCframeState"]));
            }
            set {
                this["rbtnNTSCframeState"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbtnPALfieldState {
            get {
                return ((bool)(this["rbtnPALfieldState"]));
            }
            set {
                this["rbtnPALfieldState"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbtnPALframeState {
            get {
                return ((bool)(this["rbtnPALframeState"]));
            }
            set {
                this["rbtnPALframeState"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string tbxOtherState {
            get {
                return ((string)(this["tbxOtherState"]));
            }
            set {
                this["tbxOtherState"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("349.5")]
        public string TextForCorrectD {
            get {
                return ((string)(this["TextForCorrectD"]));
            }
            set {
                this["TextForCorrectD"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("449.5")]
        public string TextForCorrectR {
            get {
                return ((string)(this["TextForCorrectR"]));
            }
            set {
                this["TextForCorrectR"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public string TextForDesiredIterations {
            get {
                return ((string)(this["TextForDesiredIterations"]));
            }
            set {
                this["TextForDesiredIterations"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public string TextForCorrectDrop {
            get {
                return ((string)(this["TextForCorrectDrop"]));
            }
            set {
                this["TextForCorrectDrop"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoStartupHelpWanted {
            get {
                return ((bool)(this["NoStartupHelpWanted"]));
            }
            set {
                this["NoStartupHelpWanted"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Form2NoStartupHelpWanted {
            get {
                return ((bool)(this["Form2NoStartupHelpWanted"]));
            }
            set {
                this["Form2NoStartupHelpWanted"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public string TextForDandRlimits {
            get {
                return ((string)(this["TextForDandRlimits"]));
            }
            set {
                this["TextForDandRlimits"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("July 8 2005 0:00")]
        public string timestamptext {
            get {
                return ((string)(this["timestamptext"]));
            }
            set {
                this["timestamptext"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WhiteSmoke")]
        public global::System.Drawing.Color DataLineColor {
            get {
                return ((global::System.Drawing.Color)(this["DataLineColor"]));
            }
            set {
                this["DataLineColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Salmon")]
        public global::System.Drawing.Color DataSymbolFill {
            get {
                return ((global::System.Drawing.Color)(this["DataSymbolFill"]));
            }
            set {
                this["DataSymbolFill"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color AlineColor {
            get {
                return ((global::System.Drawing.Color)(this["AlineColor"]));
            }
            set {
                this["AlineColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lime")]
        public global::System.Drawing.Color BlineColor {
            get {
                return ((global::System.Drawing.Color)(this["BlineColor"]));
            }
            set {
                this["BlineColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gray")]
        public global::System.Drawing.Color TimeErrorLine {
            get {
                return ((global::System.Drawing.Color)(this["TimeErrorLine"]));
            }
            set {
                this["TimeErrorLine"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color StatsColor {
            get {
                return ((global::System.Drawing.Color)(this["StatsColor"]));
            }
            set {
                this["StatsColor"] = value;
            }
        }
    }
}
