/*
 * Drives the PierSpandrel window for the tests. It writes the model lines to a temporary file
 * named by the ETABS_MODEL variable, shows the form and clicks Start New ETABS. Every later click
 * or typed text goes through Do, which keeps the text of each message box the action opens and
 * puts everything printed to the console into View, which Shows then checks. Spandrels and Piers
 * read the label lists straight from ETABS.mySapModelE.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PierSpandrelLabel.Tests;

/// <summary>
/// The PierSpandrel window on the display, with Start New ETABS clicked on a model file for the
/// ETABSv1 stand-in. It closes each message box that an action opens and keeps its text, and keeps
/// what the stand-in's view printed.
/// </summary>
internal sealed class Driver : IDisposable
{
    /// <summary>
    /// Both are found by reflection in the nonpublic WinForms message box form. If either name is
    /// not found, the type initializer fails and so does every test that uses Driver.
    /// </summary>
    private static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
    private static readonly FieldInfo MessageText = MessageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

    internal readonly PierSpandrel Form = new PierSpandrel();
    internal readonly List<string> Started;
    internal string View = "";
    private readonly string model = Path.GetTempFileName();

    internal Driver(params string[] objects)
    {
        File.WriteAllLines(model, objects);
        Environment.SetEnvironmentVariable("ETABS_MODEL", model);
        Form.Show();
        // Started keeps the messages from this first click, so tests can check whether the model
        // was read.
        Started = Click(Form.Button5);
    }

    internal List<string> Click(Button button) => Do(() =>
    {
        // PerformClick does nothing for a button that cannot be selected, and a button on a hidden
        // tab page cannot be, so the button's page is brought forward first.
        if (button.Parent is TabPage page) Form.TabControl1.SelectedTab = page;
        button.PerformClick();
    });

    internal List<string> Type(TextBox box, string text) => Do(() => box.Text = text);

    internal void Shows(params string[] objects)
    {
        // Carriage returns are dropped and each expected line must end in a newline, so "spandrel
        // S1" does not pass on "spandrel S12".
        foreach (string line in objects) Assert.Contains(line + "\n", View.Replace("\r", ""));
    }

    internal string[] Spandrels()
    {
        int count = 0;
        string[] names = null;
        bool[] assigned = null;
        ETABS.mySapModelE.SpandrelLabel.GetNameList(ref count, ref names, ref assigned);
        return names;
    }

    internal string[] Piers()
    {
        int count = 0;
        string[] names = null;
        ETABS.mySapModelE.PierLabel.GetNameList(ref count, ref names);
        return names;
    }

    private List<string> Do(Action action)
    {
        var messages = new List<string>();
        var output = new StringWriter();
        TextWriter console = Console.Out;
        // A Forms timer ticks on this thread, and a message box's modal loop keeps pumping
        // messages. Each tick therefore closes the open boxes while the action is blocked inside
        // MessageBox.Show, and records their text in the order they closed.
        using var timer = new Timer { Interval = 20 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(MessageBoxForm.IsInstanceOfType).ToList())
            {
                messages.Add((string)MessageText.GetValue(box));
                box.Close();
            }
        };
        timer.Start();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            // Restored in finally so that an action that throws does not leave later output going
            // into this writer.
            Console.SetOut(console);
        }
        // View is replaced rather than appended to, so it holds only what the last action printed.
        View = output.ToString();
        return messages;
    }

    public void Dispose()
    {
        Form.Dispose();
        File.Delete(model);
    }
}
