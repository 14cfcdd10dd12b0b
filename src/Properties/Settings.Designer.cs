namespace OccRecover.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point occularLocation
        {
            get
            {
                return ((global::System.Drawing.Point)(this["occularLocation"]));
            }
            set
            {
                this["occularLocation"] = value;
            }
        }
        
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("950, 600")]
        public global::System.Drawing.Size occularSize
        {
            get
            {
                return ((global::System.Drawing.Size)(this["occularSize"]));
            }
            set
            {
                this["occularSize"] = value;
            }
        }
    }
}
