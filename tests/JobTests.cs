using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>One short test for each job, through the real form as the program joins it.</summary>
public class JobTests : FormTest
{
    [Fact]
    public void StartOpensOnSitesWithoutApplicationSchedulerOrExceptionPages()
    {
        var form = Open();

        Assert.True(form.Visible);
        Assert.Equal("tabSites", form.MetroTabControl.SelectedTab.Name);
        Assert.Equal(new[] { "tabSites", "tabSchedule", "tabStart" }, form.MetroTabControl.TabPages.Cast<TabPage>().Select(p => p.Name));
        Assert.Equal(new[] { "scheduleTimer" }, form.scheduleTabs.TabPages.Cast<TabPage>().Select(p => p.Name));
    }

    [Fact]
    public void UpdateCheckReadsTheServedVersionAndOpensTheDialogForANewerOne()
    {
        var culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        var dialogs = Answer("Close");
        var form = Open();
        Assert.Empty(dialogs);

        File.WriteAllText(VersionFile, "1.1");
        form = Restart(form);
        Thread.CurrentThread.CurrentCulture = culture;
        Assert.Equal(new[] { "Update available" }, dialogs);
        Assert.Equal("1.1", form.GetHTML("http://vendor.example/version.html"));
        Assert.Equal("NULL", form.GetHTML("http://vendor.example/missing.html"));
    }

    [Fact]
    public void AddingASiteStripsItToItsHostAndSelectsAnExistingOne()
    {
        var form = Open();
        form.siteInput.Text = "HTTPS://www.Example.com/page";
        form.addSiteA.PerformClick();
        form.siteInput.Text = "example.com";
        form.addSiteA.PerformClick();

        Assert.Equal(new object[] { "example.com" }, form.siteA.Items.Cast<object>());
        Assert.Equal(0, form.siteA.SelectedIndex);
    }

    [Fact]
    public void EnterAddsToTheGroupLastUsed()
    {
        var form = Open();
        form.siteInput.Text = "first.com";
        form.addSiteB.PerformClick();
        form.siteInput.Text = "second.com";
        var enter = new KeyEventArgs(Keys.Enter);
        Raise(form, "siteInputKeyDown", enter);

        Assert.Equal(new object[] { "first.com", "second.com" }, form.siteB.Items.Cast<object>());
        Assert.True(enter.SuppressKeyPress);
    }

    [Fact]
    public void DeleteOrBackspaceRemovesTheSelectedSiteAndKeepsASelection()
    {
        var form = Open();
        form.siteA.Items.AddRange(new object[] { "a.com", "b.com", "c.com" });
        form.siteA.SelectedIndex = 2;
        Raise(form, "siteAKeyPress", new KeyEventArgs(Keys.Delete));
        Assert.Equal(1, form.siteA.SelectedIndex);

        form.siteA.SelectedIndex = 0;
        Raise(form, "siteAKeyPress", new KeyEventArgs(Keys.Back));
        Assert.Equal(new object[] { "b.com" }, form.siteA.Items.Cast<object>());
        Assert.Equal(0, form.siteA.SelectedIndex);

        foreach (ListBox apps in new[] { form.appsA, form.appsB, form.appsC })
        {
            apps.Items.Add("app.exe");
            Raise(form, apps.Name + "KeyPress", new KeyEventArgs(Keys.Delete));
            Assert.Single(apps.Items);
        }
    }

    [Fact]
    public void ImportReadsCommaAndLineSeparatedSitesIntoTheGroup()
    {
        var form = Open();
        Answer("Open", WriteList("one.com, http://www.two.com/page" + Environment.NewLine + "three.org"));
        form.importSiteA.PerformClick();

        Assert.Equal(new object[] { "one.com", "two.com", "three.org" }, form.siteA.Items.Cast<object>());
    }

    [Fact]
    public void TimerGroupTogglesRecolourAndTheClockTogglesFollowEachOther()
    {
        var form = Open();
        form.timerGroupA.Checked = true;
        Assert.Equal(Color.White, form.timerGroupA.ForeColor);
        Assert.Equal(Color.FromArgb(255, 0, 174, 219), form.timerGroupA.FlatAppearance.BorderColor);
        form.timerGroupA.Checked = false;
        Assert.Equal(Color.Black, form.timerGroupA.ForeColor);

        form.toggle24hourTimer.Checked = true;
        Assert.True(form.toggle24hr.Checked);
        Assert.EndsWith(" HH:mm", form.timerTimePicker.CustomFormat);
        Assert.EndsWith(" HH:mm", form.lockTimePicker.CustomFormat);
        form.toggle24hr.Checked = false;
        Assert.False(form.toggle24hourTimer.Checked);
        Assert.EndsWith(" hh:mm tt", form.timerTimePicker.CustomFormat);
    }

    [Fact]
    public void StartTabSummarisesTheCheckedGroupsAndTheEndTime()
    {
        var form = Open();
        form.siteA.Items.Add("a.com");
        form.timerGroupA.Checked = true;
        form.timerGroupC.Checked = true;
        form.timerDatePicker.Value = DateTime.Today.AddDays(2);
        form.MetroTabControl.SelectedTab = form.tabStart;

        Assert.Contains("You will be blocked from: Group A Group C\r\nUntil: " + form.timerTimePicker.Value.ToShortTimeString(), form.startLabel.Text);
        Assert.True(form.goColdTurkey.Visible);
    }

    [Fact]
    public void GoWritesCtPolAndANewFormLoadsItLocked()
    {
        var form = Open();
        form.siteA.Items.Add("a.com");
        form.siteB.Items.Add("b.com");
        form.timerGroupA.Checked = true;
        DateTime end = DateTime.Today.AddDays(2).AddHours(10).AddMinutes(30);
        form.timerDatePicker.Value = end.Date;
        form.timerTimePicker.Value = end;
        form.MetroTabControl.SelectedTab = form.tabStart;
        form.goColdTurkey.PerformClick();

        long lockTime = new DateTimeOffset(end).ToUnixTimeSeconds();
        Assert.Equal("a.com@@b.com@@null.null@@@@null.null@@null.null@@null.null@@@@88888@@@88888@@@88888@@@@1@@@@A@@@@" + lockTime + "@@@@0@@@@null.null@@@@0", File.ReadAllText(CtPol));
        Assert.Equal("Update Settings", form.goColdTurkey.Text);

        var reopened = Restart(form);
        Assert.Equal(new object[] { "a.com" }, reopened.siteA.Items.Cast<object>());
        Assert.Equal(new object[] { "b.com" }, reopened.siteB.Items.Cast<object>());
        Assert.Empty(reopened.siteC.Items);
        Assert.True(Field<bool>(reopened, "locked"));
        Assert.False(reopened.timerGroupA.Enabled);
        Assert.Equal(end, reopened.timerTimePicker.Value);
        Assert.Equal("Update Settings", reopened.goColdTurkey.Text);
    }

    [Fact]
    public void ExceptionsCanBeAddedImportedAndDeleted()
    {
        var form = Open(Settings("null.null", exceptionsEnabled: 1));
        form.MetroTabControl.SelectedTab = form.tabExceptions;
        form.siteInputException.Text = "www.Allowed.org/x";
        form.addSiteException.PerformClick();
        Answer("Open", WriteList("one.net,two.net"));
        form.importSiteException.PerformClick();
        form.siteException.SelectedIndex = 1;
        Raise(form, "siteExceptionKeyDown", new KeyEventArgs(Keys.Delete));

        Assert.Equal(new object[] { "allowed.org", "two.net" }, form.siteException.Items.Cast<object>());
    }

    [Fact]
    public void ClosingHidesToTheTrayAndALeftClickRestores()
    {
        var form = Open(Settings("a.com", lockFor: 3));
        Assert.False(form.toggleLock.Enabled);
        form.Close();
        Assert.False(form.Visible);
        Assert.True(form.notifyIcon.Visible);
        Assert.True(Until(() => !form.timerNotify.Enabled));

        Raise(form, "notifyIcon_Click", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.True(form.Visible);
        Assert.False(form.notifyIcon.Visible);
        Assert.True(form.toggleLock.Enabled & form.lockDatePicker.Enabled & form.lockTimePicker.Enabled);
    }

    [Fact]
    public void ChangingCtPolOnDiskReloadsTheOpenWindow()
    {
        var form = Open(Settings("a.com"));
        File.WriteAllText(CtPol, Settings("a.com@b.com"));

        Assert.True(Until(() => form.siteA.Items.Contains("b.com")));
    }

    [Fact]
    public void ACorruptCtPolIsDeletedAndLogged()
    {
        Open("not a settings file");

        Assert.False(File.Exists(CtPol));
        Assert.Contains("ArgumentOutOfRangeException", File.ReadAllText(ErrorLog));
    }

    [Fact]
    public void FindControlAtPointReturnsTheDeepestVisibleControl()
    {
        var form = Open();
        var point = new Point(form.MetroTabControl.Left + form.tabSites.Left + form.siteB.Left + 5, form.MetroTabControl.Top + form.tabSites.Top + form.siteB.Top + 5);

        Assert.Same(form.siteB, Cold_Turkey.Main.FindControlAtPoint(form, point));
        Assert.Null(Cold_Turkey.Main.FindControlAtPoint(form, new Point(-5, -5)));
    }

    [Fact]
    public void AWildcardSiteIsNotAddedWhenTheUpgradeIsDeclined()
    {
        var form = Open();
        form.siteInput.Text = "*.example.com";
        var prompts = Answer("No");
        form.addSiteA.PerformClick();

        Assert.Single(prompts);
        Assert.Empty(form.siteA.Items);
    }
}
