/*
 * Checks the refusals each job makes before it labels anything. A job refuses a number box that
 * does not hold a whole number, an end number not above the start, an empty selection, the wrong
 * kind of selection, and fewer numbers than selected objects. Each test pairs a box with the
 * button whose job reads it. The last test shows that labels which are already defined only cause
 * a warning and do not stop the job.
 */
using System.Windows.Forms;
using Xunit;

namespace PierSpandrelLabel.Tests;

/// <summary>The checks and error paths that the relabel jobs rest on.</summary>
public class RuleTests
{
    [Fact]
    public void EachJobAsksForAWholeNumber()
    {
        using var etabs = new Driver(JobTests.Model);
        var form = etabs.Form;
        foreach (var (box, button) in new (TextBox, Button)[] { (form.TextBox2, form.Button1), (form.TextBox5, form.Button6), (form.TextBox14, form.Button11), (form.TextBox8, form.Button9), (form.TextBox12, form.Button8) })
        {
            etabs.Type(box, "-1");
            Assert.Equal(["Enter a Whole Number to proceed"], etabs.Click(button));
            // Putting a whole number back leaves the box valid again before the next pair is
            // tried.
            etabs.Type(box, "1");
        }
    }

    [Fact]
    public void EndMustBeGreaterThanStart()
    {
        using var etabs = new Driver(JobTests.Model);
        var form = etabs.Form;
        foreach (var (end, button) in new (TextBox, Button)[] { (form.TextBox2, form.Button1), (form.TextBox6, form.Button6), (form.TextBox11, form.Button11) })
        {
            // An end of 1 is refused by each of the three renumber jobs because it is not above
            // the start.
            etabs.Type(end, "1");
            Assert.Equal(["Enter numbers with End Number greater than Start Number"], etabs.Click(button));
        }
    }

    [Fact]
    public void EachJobNeedsASelection()
    {
        // Neither object is marked selected, so every job shows the same message.
        using var etabs = new Driver("5 W1", "2 C1");
        var form = etabs.Form;
        foreach (var button in new[] { form.Button1, form.Button6, form.Button11, form.Button9, form.Button8 })
            Assert.Equal(["No Objects Selected"], etabs.Click(button));
    }

    [Fact]
    public void ShellJobsNeedSelectedShellsAndTheColumnJobSelectedFrames()
    {
        // A lone selected frame fails all four shell jobs, and a lone selected shell fails the
        // column job.
        using (var frames = new Driver("5 W1", "2 C1 selected"))
        {
            foreach (var button in new[] { frames.Form.Button1, frames.Form.Button6, frames.Form.Button9, frames.Form.Button8 })
                Assert.Equal(["No Shells Selected"], frames.Click(button));
        }
        using var shells = new Driver("5 W1 selected", "2 C1");
        Assert.Equal(["No Frames Selected"], shells.Click(shells.Form.Button11));
    }

    [Fact]
    public void MoreSelectedThanNumbersSetsTheEndToTheCount()
    {
        using var etabs = new Driver(JobTests.Model);
        var form = etabs.Form;
        foreach (var (end, button, what) in new (TextBox, Button, string)[] { (form.TextBox2, form.Button1, "Shells"), (form.TextBox6, form.Button6, "Shells"), (form.TextBox11, form.Button11, "Frames") })
        {
            etabs.Type(end, "2");
            // Three objects are selected but an end of 2 gives too few numbers, so the job writes
            // 3 into the end box and stops.
            Assert.Equal([$"Total {what} selected is 3.  Count of Numbers must be greater than or equal to Selected {what}"], etabs.Click(button));
            Assert.Equal("3", end.Text);
        }
        // None of the refused jobs made any definitions.
        Assert.Empty(etabs.Spandrels());
        Assert.Empty(etabs.Piers());
    }

    [Fact]
    public void SpandrelRenumberWarnsOfExistingLabelsAndStillAssigns()
    {
        using var etabs = new Driver(JobTests.Model);
        etabs.Click(etabs.Form.Button1);
        etabs.Type(etabs.Form.TextBox1, "2");
        etabs.Type(etabs.Form.TextBox2, "6");
        // S1 to S5 already exist, so a start of 2 and an end of 6 clash on S2 to S5 and the
        // warning comes first. W1, W2 and W4 still get S2, S3 and S4, and only S6 is new.
        Assert.Equal(["Error Adding Spandrel Labels or the Spandrels with the same names are already present", "Success Assigning Spandrel Labels"],
            etabs.Click(etabs.Form.Button1));
        etabs.Shows("5 W1: pier None, spandrel S2", "5 W2: pier None, spandrel S3", "5 W4: pier None, spandrel S4");
        Assert.Equal(["S1", "S2", "S3", "S4", "S5", "S6"], etabs.Spandrels());
    }
}
