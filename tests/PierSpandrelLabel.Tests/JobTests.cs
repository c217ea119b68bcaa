/*
 * Runs each job of the window once on a fresh Driver built from Model. Each test checks the
 * message boxes the job shows and the labels that end up on each object or in the label lists. The
 * renumber jobs give numbered labels in selection order to the selected shells, or, for Button11,
 * to the selected frames. The label-selected jobs give one label to every selected shell and then
 * advance their number box.
 */
using PierSpandrelLabel.My;
using Xunit;

namespace PierSpandrelLabel.Tests;

/// <summary>One test a job, through the PierSpandrel window and the ETABSv1 stand-in.</summary>
public class JobTests
{
    /// <summary>Shells W1, W2, W4 and frames C1, C2, C3 are selected, in that order; W3 is not.</summary>
    internal static readonly string[] Model = ["5 W1 selected", "2 C1 selected", "5 W2 selected", "5 W3", "2 C2 selected", "5 W4 selected", "2 C3 selected"];

    /// <summary>
    /// OnCreateMainForm and MainForm are protected, so this subclass exposes them to show which
    /// form the application opens.
    /// </summary>
    private sealed class Probe : MyApplication
    {
        internal System.Windows.Forms.Form CreateMainForm()
        {
            OnCreateMainForm();
            return MainForm;
        }
    }

    [Fact]
    public void TheApplicationMakesPierSpandrelItsMainForm()
    {
        using var form = new Probe().CreateMainForm();
        Assert.IsType<PierSpandrel>(form);
    }

    [Fact]
    public void StartNewEtabsSucceedsOnlyWhenTheModelIsRead()
    {
        using var etabs = new Driver(Model);
        Assert.Equal(["Success Starting ETABS"], etabs.Started);
        // With the variable pointing at a missing file, the second Start click shows no message at
        // all, unlike the first.
        System.Environment.SetEnvironmentVariable("ETABS_MODEL", "/nonexistent/model.txt");
        Assert.Empty(etabs.Click(etabs.Form.Button5));
    }

    [Fact]
    public void SpandrelRenumberLabelsTheSelectedShellsInOrder()
    {
        using var etabs = new Driver(Model);
        Assert.Equal(["Success Assigning Spandrel Labels"], etabs.Click(etabs.Form.Button1));
        // W3 is not selected and C1 is a frame, so neither gets a label. The numbers follow
        // selection order, so W4, the third selected shell, gets S3.
        etabs.Shows("5 W1: pier None, spandrel S1", "2 C1: pier None, spandrel None", "5 W2: pier None, spandrel S2",
            "5 W3: pier None, spandrel None", "5 W4: pier None, spandrel S3");
    }

    [Fact]
    public void PierRenumberLabelsTheSelectedShellsInOrder()
    {
        using var etabs = new Driver(Model);
        Assert.Equal(["Success Assigning Pier Labels"], etabs.Click(etabs.Form.Button6));
        etabs.Shows("5 W1: pier P1, spandrel None", "2 C1: pier None, spandrel None", "5 W2: pier P2, spandrel None",
            "5 W3: pier None, spandrel None", "5 W4: pier P3, spandrel None");
    }

    [Fact]
    public void DeleteUnassignedSpandrelDefinitionsKeepsTheAssigned()
    {
        using var etabs = new Driver(Model);
        etabs.Click(etabs.Form.Button1);
        // Renumbering made five definitions although only three shells were selected, which leaves
        // S4 and S5 unassigned.
        Assert.Equal(["S1", "S2", "S3", "S4", "S5"], etabs.Spandrels());
        Assert.Empty(etabs.Click(etabs.Form.Button3));
        Assert.Equal(["S1", "S2", "S3"], etabs.Spandrels());
    }

    [Fact]
    public void DeleteUnassignedPierDefinitionsKeepsTheAssigned()
    {
        using var etabs = new Driver(Model);
        etabs.Click(etabs.Form.Button6);
        Assert.Equal(["P1", "P2", "P3", "P4", "P5"], etabs.Piers());
        // Unlike the spandrel job, this one shows an error box even though it still removes the
        // unassigned P4 and P5 and keeps the assigned ones.
        Assert.Equal(["Error Deleting some Pier Labels"], etabs.Click(etabs.Form.Button4));
        Assert.Equal(["P1", "P2", "P3"], etabs.Piers());
    }

    [Fact]
    public void LabelSelectedShellsGivesOneSpandrelLabelAndAdvances()
    {
        using var etabs = new Driver(Model);
        Assert.Equal(["Success Assigning Spandrel Labels"], etabs.Click(etabs.Form.Button9));
        etabs.Shows("5 W1: pier None, spandrel S1", "2 C1: pier None, spandrel None", "5 W2: pier None, spandrel S1",
            "5 W3: pier None, spandrel None", "5 W4: pier None, spandrel S1");
        // After labelling with S1 the box holds 2. Typing 1 and labelling again still leaves 2, so
        // the box is set from the number just used rather than counted up from its old value.
        Assert.Equal("2", etabs.Form.TextBox8.Text);
        etabs.Type(etabs.Form.TextBox8, "1");
        Assert.Equal(["Success Assigning Spandrel Labels"], etabs.Click(etabs.Form.Button9));
        Assert.Equal("2", etabs.Form.TextBox8.Text);
    }

    [Fact]
    public void LabelSelectedShellsGivesOnePierLabelAndAdvances()
    {
        using var etabs = new Driver(Model);
        Assert.Equal(["Success Assigning Pier Labels"], etabs.Click(etabs.Form.Button8));
        etabs.Shows("5 W1: pier P1, spandrel None", "2 C1: pier None, spandrel None", "5 W2: pier P1, spandrel None",
            "5 W3: pier None, spandrel None", "5 W4: pier P1, spandrel None");
        Assert.Equal("2", etabs.Form.TextBox12.Text);
        etabs.Type(etabs.Form.TextBox12, "1");
        Assert.Equal(["Success Assigning Pier Labels"], etabs.Click(etabs.Form.Button8));
        Assert.Equal("2", etabs.Form.TextBox12.Text);
    }

    [Fact]
    public void RelabelAllColumnsGivesTheSelectedFramesPierLabels()
    {
        using var etabs = new Driver(Model);
        Assert.Equal(["Success Assigning Pier Labels"], etabs.Click(etabs.Form.Button11));
        // Only frames are relabelled here, in the selection order C1, C2, C3, and the shells keep
        // no pier label.
        etabs.Shows("5 W1: pier None, spandrel None", "2 C1: pier P1, spandrel None", "2 C2: pier P2, spandrel None",
            "5 W4: pier None, spandrel None", "2 C3: pier P3, spandrel None");
    }

    [Fact]
    public void ANumberBoxRefusesANonNumber()
    {
        using var etabs = new Driver(Model);
        // The box shows its message as soon as its text changes, before any button is clicked.
        Assert.Equal(["Enter a Whole Number"], etabs.Type(etabs.Form.TextBox1, "x"));
    }

    [Fact]
    public void HelpAndContactShowTheirMessages()
    {
        using var etabs = new Driver(Model);
        Assert.Equal(["Connect to ETABS by using Attach Button or else start a new one by using the Start Button, Then select the shells and press renumber to renumber them"],
            etabs.Click(etabs.Form.Button7));
        // Each of the two buttons shows exactly one box.
        Assert.Equal(["Email:support@contact.example    Mobile:+00 0000000000"], etabs.Click(etabs.Form.Button10));
    }
}
