namespace PierSpandrelLabel.My;

[global::System.Runtime.CompilerServices.CompilerGenerated()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.11.0.0")]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
{
    private static bool addedHandler;

    private static object addedHandlerLockObject = global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(new object());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    private static void AutoSaveSettings(object sender, global::System.EventArgs e)
    {
        if (MyProject.Application.SaveMySettingsOnExit)
        {
            global::PierSpandrelLabel.My.MySettingsProperty.Settings.Save();
        }
    }

    public static MySettings Default
    {
        get
        {
            if (!addedHandler)
            {
                bool lockTaken = false;
                try
                {
                    global::System.Threading.Monitor.Enter(addedHandlerLockObject, ref lockTaken);
                    if (!addedHandler)
                    {
                        MyProject.Application.Shutdown += AutoSaveSettings;
                        addedHandler = true;
                    }
                }
                finally
                {
                    if (lockTaken) global::System.Threading.Monitor.Exit(addedHandlerLockObject);
                }
            }
            return defaultInstance;
        }
    }

    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
    [global::System.Configuration.DefaultSettingValueAttribute("Data Source=licensing-sql.example;Initial Catalog=LicensingDB;Pers" +
        "ist Security Info=True;User ID=licensing_user")]
    public string LicensingDBConnectionString
    {
        get
        {
            return ((string)(this[nameof(LicensingDBConnectionString)]));
        }
    }

    private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
}

[global::Microsoft.VisualBasic.HideModuleNameAttribute()]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGenerated()]
internal static class MySettingsProperty
{
    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
    internal static MySettings Settings
    {
        get
        {
            return MySettings.Default;
        }
    }
}
