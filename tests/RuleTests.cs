/*
 * Drives the main form through its controls and checks how the site lists, imports, locks, start
 * checks and tray icon respond. Each test opens a fresh form through the shared base, sometimes
 * seeded with settings, and inspects list items, label text, colours or the saved policy file.
 * Private handlers and fields are reached by name, so renaming them breaks these tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using Xunit;
using My = Cold_Turkey.My;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests : FormTest
{
    [Fact]
    public void TypedSitesMustMatchThePatternAndLoseSchemeWwwAndPath()
    {
        var form = Open();
        foreach (string typed in new[] { "http://one.com", "https://www.two.org/a/b", "www.three.net" })
        {
            form.siteInput.Text = typed;
            form.addSiteC.PerformClick();
        }
        // The ending fails the site pattern, so nothing is added and only the input's colour
        // changes.
        form.siteInput.Text = "four.toolongending";
        form.addSiteC.PerformClick();

        Assert.Equal(new object[] { "one.com", "two.org", "three.net" }, form.siteC.Items.Cast<object>());
        Assert.Equal(Color.FromArgb(255, 209, 17, 65), form.siteInput.ForeColor);
    }

    [Fact]
    public void ImportsSkipBlanksLinesWithoutADotDuplicatesAndInvalidEntriesAndStopAtAWildcard()
    {
        var form = Open();
        // Trace: "a.com" is kept; the blank, "nodot", the repeated "a.com" and "bad!.com" are
        // skipped; the URL yields "b.org"; the wildcard stops the import, so "d.com" is never
        // read.
        string[] lines = { "a.com", "", "nodot", "a.com", "bad!.com", "https://www.b.org/path", "*.c.com", "d.com" };
        var prompts = Answer("No");
        Answer("Open", WriteList(string.Join(Environment.NewLine, lines)));
        form.importSiteB.PerformClick();

        Assert.Equal(new object[] { "a.com", "b.org" }, form.siteB.Items.Cast<object>());
        // Exactly one prompt is expected during the whole import.
        Assert.Single(prompts);
    }

    [Fact]
    public void WhileLockedSavedSitesStayNewOnesGoAndSavingKeepsTheLockTime()
    {
        string settings = Settings("kept.com", lockFor: 3600);
        var form = Open(settings);
        form.siteInput.Text = "new.com";
        form.addSiteA.PerformClick();
        form.siteA.SelectedIndex = 0;
        // Deleting a site that was saved while locked is refused, so both entries remain.
        Raise(form, "siteAKeyPress", new KeyEventArgs(Keys.Delete));
        Assert.Equal(2, form.siteA.Items.Count);
        Assert.False(form.timerDatePicker.Enabled);

        form.MetroTabControl.SelectedTab = form.tabStart;
        form.goColdTurkey.PerformClick();
        // The saved file differs only by the added site, so the lock time and other fields are
        // unchanged.
        Assert.Equal(settings.Replace("kept.com@@", "kept.com@new.com@@"), File.ReadAllText(CtPol));

        // Once saved, the added site is locked too and cannot be deleted.
        form.siteA.SelectedIndex = 1;
        Raise(form, "siteAKeyPress", new KeyEventArgs(Keys.Delete));
        Assert.Equal(2, form.siteA.Items.Count);
    }

    [Fact]
    public void StartRefusesATimerInThePastNoGroupAndNothingToBlock()
    {
        var form = Open();
        form.siteA.Items.Add("a.com");
        form.timerGroupA.Checked = true;
        form.timerDatePicker.MinDate = DateTime.Today;
        form.timerDatePicker.Value = DateTime.Today;
        // Today at the current time is not in the future by the time the start tab is checked.
        form.timerTimePicker.Value = DateTime.Now;
        form.MetroTabControl.SelectedTab = form.tabStart;
        Assert.Contains("set the timer in the future", form.startLabel.Text);
        Assert.Equal(MetroColorStyle.Purple, form.startLabel.Style);
        Assert.False(form.goColdTurkey.Visible);

        form.timerDatePicker.Value = DateTime.Today.AddDays(2);
        form.timerGroupA.Checked = false;
        // Switching tabs away and back makes the start tab check its conditions again.
        form.MetroTabControl.SelectedTab = form.tabSites;
        form.MetroTabControl.SelectedTab = form.tabStart;
        Assert.Contains("selected something to block", form.startLabel.Text);

        form.timerGroupA.Checked = true;
        // A checked group with an empty list still counts as nothing to block.
        form.siteA.Items.Clear();
        form.MetroTabControl.SelectedTab = form.tabSites;
        form.MetroTabControl.SelectedTab = form.tabStart;
        Assert.Contains("selected something to block", form.startLabel.Text);
        Assert.False(form.goColdTurkey.Visible);
    }

    [Fact]
    public void ARightClickOnTheTrayIconOpensTheMenuWhoseOpenItemRestoresTheWindow()
    {
        var form = Open();
        form.Close();
        Raise(form, "notifyIcon_Click", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        var tray = My.MyProject.Forms.notifyIconForm;
        Assert.True(tray.Visible);
        Assert.False(form.Visible);

        // The menu item is a private field, so it is read through reflection.
        var open = (ToolStripMenuItem)typeof(Cold_Turkey.notifyIconForm).GetField("openItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tray);
        open.PerformClick();
        Assert.True(form.Visible);
        // The tray form hides asynchronously, so this waits for it.
        Assert.True(Until(() => !tray.Visible));
    }
}
