using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Diagnostics;

namespace PierSpandrelLabel.My;

/// <summary>
/// Visual Basic's application framework for this program: it holds the entry point and makes
/// PierSpandrel the main form.
/// </summary>
internal partial class MyApplication : WindowsFormsApplicationBase
{
    [STAThread]
    [DebuggerHidden()]
    internal static void Main(string[] Args)
    {
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
        MyProject.Application.Run(Args);
    }

    [DebuggerStepThrough()]
    public MyApplication() : base(AuthenticationMode.Windows)
    {
        IsSingleInstance = false;
        EnableVisualStyles = true;
        SaveMySettingsOnExit = true;
        ShutdownStyle = ShutdownMode.AfterMainFormCloses;
    }

    [DebuggerStepThrough()]
    protected override void OnCreateMainForm()
    {
        MainForm = MyProject.Forms.PierSpandrel;
    }
}

/// <summary>Visual Basic's My.Computer.</summary>
internal partial class MyComputer : Microsoft.VisualBasic.Devices.Computer
{
}
