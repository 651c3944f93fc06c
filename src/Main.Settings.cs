using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MetroFramework.Controls;
using MetroFramework.Forms;
namespace Cold_Turkey
{
	public partial class Main : MetroForm
	{
		#region Business logic
        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void loadSettings()
        {
            string settingsText = "";
            DateTime lockEndUtc;
            DateTime lockEnd;
            int now;
            try
            {
                if (File.Exists($"{AppDomain.CurrentDomain.BaseDirectory}\\ct.pol"))
                {
                    settingsText = File.ReadAllText($"{AppDomain.CurrentDomain.BaseDirectory}\\ct.pol");
                    var sections = settingsText.Replace("\r", "").Replace("\n", "").Split(new[] { "@@@@" }, StringSplitOptions.None);
                    var sitesArray = sections[0].Split(new[] { "@@" }, StringSplitOptions.None);
                    this.sites = sitesArray.ToList();
                    this.sitesGA = this.sites[0].Split(new[] { "@" }, StringSplitOptions.None).ToList();
                    this.sitesGB = this.sites[1].Split(new[] { "@" }, StringSplitOptions.None).ToList();
                    this.sitesGC = this.sites[2].Split(new[] { "@" }, StringSplitOptions.None).ToList();
                    this.apps = sections[1].Split(new[] { "@@" }, StringSplitOptions.None).ToList();
                    this.appsGA = this.apps[0].Split(new[] { "@" }, StringSplitOptions.None).ToList();
                    this.appsGB = this.apps[1].Split(new[] { "@" }, StringSplitOptions.None).ToList();
                    this.appsGC = this.apps[2].Split(new[] { "@" }, StringSplitOptions.None).ToList();
                    this.schedule = sections[2].Split(new string[] { "@@@" }, StringSplitOptions.None).ToList();
                    this.scheduleGA = this.schedule[0].Split(new string[] { "@" }, StringSplitOptions.None).ToList();
                    this.scheduleGB = this.schedule[1].Split(new string[] { "@" }, StringSplitOptions.None).ToList();
                    this.scheduleGC = this.schedule[2].Split(new string[] { "@" }, StringSplitOptions.None).ToList();
                    this.timerEnabled = Int32.Parse(sections[3]);
                    this.timerGroups = sections[4];
                    this.lockTime = Int32.Parse(sections[5]);
                    this.exceptionsEnabled = Int32.Parse(sections[6]);
                    this.exceptions = sections[7].Split(new string[] { "@" }, StringSplitOptions.None).ToList();
                    this.toggle24Enabled = Int32.Parse(sections[8]);

                    foreach (string s in this.sitesGA.ToList())
                    {
                        if (!(s.Equals("null.null") | s.Equals("") | this.siteA.Items.Contains(s)))
                        {
                            this.siteA.Items.Add(s);
                        }
                    }
                    foreach (string s in this.sitesGB.ToList())
                    {
                        if (!(s.Equals("null.null") | s.Equals("") | this.siteB.Items.Contains(s)))
                        {
                            this.siteB.Items.Add(s);
                        }
                    }
                    foreach (string s in this.sitesGC.ToList())
                    {
                        if (!(s.Equals("null.null") | s.Equals("") | this.siteC.Items.Contains(s)))
                        {
                            this.siteC.Items.Add(s);
                        }
                    }
                    foreach (string s in this.appsGA.ToList())
                    {
                        if (!(s.Equals("null.null") | s.Equals("") | this.appsA.Items.Contains(s)))
                        {
                            this.appsA.Items.Add(s);
                        }
                    }
                    foreach (string s in this.appsGB.ToList())
                    {
                        if (!(s.Equals("null.null") | s.Equals("") | this.appsB.Items.Contains(s)))
                        {
                            this.appsB.Items.Add(s);
                        }
                    }
                    foreach (string s in this.appsGC.ToList())
                    {
                        if (!(s.Equals("null.null") | s.Equals("") | this.appsC.Items.Contains(s)))
                        {
                            this.appsC.Items.Add(s);
                        }
                    }
                    //Load schedule
                    if (!this.scheduleGA.First().Equals("88888"))
                    {
                        foreach (string s in this.scheduleGA.ToList())
                        {
                            foreach (Control ctrl in this.schedulePanel.Controls)
                            {
                                if (!ctrl.BackColor.Equals(SystemColors.ControlLightLight))
                                {
                                    if (ctrl.Text.Equals(s))
                                    {
                                        ctrl.BackColor = Color.FromArgb(255, 0, 177, 89);
                                        ctrl.ForeColor = Color.FromArgb(255, 0, 177, 89);
                                    }
                                }
                            }
                        }
                    }
                    if (!this.scheduleGB.First().Equals("88888"))
                    {
                        foreach (string s in this.scheduleGB.ToList())
                        {
                            foreach (Control ctrl in this.schedulePanel.Controls)
                            {
                                if (!ctrl.BackColor.Equals(SystemColors.ControlLightLight))
                                {
                                    if (ctrl.Text.Equals(s))
                                    {
                                        ctrl.BackColor = Color.FromArgb(255, 255, 196, 37);
                                        ctrl.ForeColor = Color.FromArgb(255, 255, 196, 37);
                                    }
                                }
                            }
                        }
                    }
                    if (!this.scheduleGC.First().Equals("88888"))
                    {
                        foreach (string s in this.scheduleGC.ToList())
                        {
                            foreach (Control ctrl in this.schedulePanel.Controls)
                            {
                                if (!ctrl.BackColor.Equals(SystemColors.ControlLightLight))
                                {
                                    if (ctrl.Text.Equals(s))
                                    {
                                        ctrl.BackColor = Color.FromArgb(255, 209, 17, 65);
                                        ctrl.ForeColor = Color.FromArgb(255, 209, 17, 65);
                                    }
                                }

                            }
                        }
                    }

                    //Load Timer
                    if (this.timerEnabled == 1)
                    {
                        this.scheduleTabs.SelectedTab = this.scheduleTimer;
                    }
                    if (this.timerGroups.Contains("A"))
                    {
                        this.timerGroupA.Checked = true;
                    }

                    if (this.timerGroups.Contains("B"))
                    {
                        this.timerGroupB.Checked = true;
                    }

                    if (this.timerGroups.Contains("C"))
                    {
                        this.timerGroupC.Checked = true;
                    }
                    now = checked((int)Math.Round((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds));
                    lockEndUtc = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    lockEndUtc = lockEndUtc.AddSeconds(lockTime);
                    lockEnd = lockEndUtc.ToLocalTime();
                    if (this.lockTime > now)
                    {
                        this.locked = true;
                    }
                    else
                    {
                        this.locked = false;
                    }

                    //Load date and time pickers
                    if (this.locked)
                    {
                        if (this.timerEnabled == 1)
                        {
                            this.timerDatePicker.MinDate = new DateTime(1960, 2, 12);
                            this.timerDatePicker.MaxDate = new DateTime(9998, 12, 12);
                            this.timerDatePicker.Value = lockEnd.Date;
                            this.timerTimePicker.Value = lockEnd.Date + lockEnd.TimeOfDay;
                        }
                        else
                        {
                            this.lockDatePicker.MinDate = new DateTime(1960, 2, 12);
                            this.lockDatePicker.MaxDate = new DateTime(9998, 12, 12);
                            this.lockDatePicker.Value = lockEnd.Date;
                            this.lockTimePicker.Value = lockEnd.Date + lockEnd.TimeOfDay;
                        }
                    }

                    //Load Exceptions
                    if (this.exceptionsEnabled == 0)
                    {
                        this.MetroTabControl.TabPages.Remove(this.tabExceptions);
                    }

                    foreach (string s in this.exceptions.ToList())
                    {
                        if (!(s.Equals("null.null") | s.Equals("") | this.siteException.Items.Contains(s)))
                        {
                            this.siteException.Items.Add(s);
                        }
                    }

                    //Load 24 variables
                    if (this.toggle24Enabled == 1)
                    {
                        this.toggle24hr.Checked = true;
                        this.toggle24hourTimer.Checked = true;
                    }
                }
                else
                {
                    this.MetroTabControl.TabPages.Remove(this.tabExceptions);
                }
            }
            catch (Exception ex)
            {
                writeError(ex);
                if (File.Exists($"{AppDomain.CurrentDomain.BaseDirectory}\\ct.pol"))
                {
                    try
                    {
                        File.Delete($"{AppDomain.CurrentDomain.BaseDirectory}\\ct.pol");

                    }
                    catch (Exception ex2)
                    {
                        writeError(ex2);
                        Environment.Exit(0);
                    }
                }
            }
        }

        private void locksUpDown()
        {
            try
            {
                if (this.locked)
                {
                    //Disable controls
                    if (this.timerEnabled == 1)
                    {
                        this.scheduleTabs.TabPages.Remove(this.scheduleScheduler);
                    }
                    if (this.timerGroupA.CheckState == CheckState.Checked)
                    {
                        this.timerGroupA.Enabled = false;
                    }
                    if (this.timerGroupB.CheckState == CheckState.Checked)
                    {
                        this.timerGroupB.Enabled = false;
                    }
                    if (this.timerGroupC.CheckState == CheckState.Checked)
                    {
                        this.timerGroupC.Enabled = false;
                    }
                    foreach (Control ctrl in this.schedulePanel.Controls)
                    {
                        if (!ctrl.BackColor.Equals(SystemColors.ControlDark) & !ctrl.BackColor.Equals(SystemColors.ControlLightLight))
                        {
                            ctrl.Cursor = Cursors.No;
                        }
                    }
                    if (this.timerEnabled == 0)
                    {
                        this.toggleLock.Checked = true;
                    }
                    this.toggleLock.Enabled = false;
                    this.lockDatePicker.Enabled = false;
                    this.lockTimePicker.Enabled = false;
                    this.timerDatePicker.Enabled = false;
                    this.timerTimePicker.Enabled = false;
                    this.addSiteException.Enabled = false;
                    this.importSiteException.Enabled = false;
                    this.siteInputException.Enabled = false;
                    this.goColdTurkey.Text = "Update Settings";
                }
                else
                {
                    //Enable controls
                    this.lockDatePicker.MinDate = DateAndTime.Now.Date;
                    if (DateAndTime.Now.Hour == 23)
                    {
                        this.lockDatePicker.MinDate = DateAndTime.DateAdd(DateInterval.Day, 1, DateAndTime.Now);
                    }
                    this.lockDatePicker.MaxDate = DateAndTime.DateAdd(DateInterval.Day, 3, DateAndTime.Now);
                    this.lockTimePicker.Value = DateAndTime.DateAdd(DateInterval.Hour, 1, DateAndTime.Now);

                    this.timerDatePicker.MinDate = DateAndTime.Now.Date;
                    if (DateAndTime.Now.Hour == 23)
                    {
                        this.timerDatePicker.MinDate = DateAndTime.DateAdd(DateInterval.Day, 1, DateAndTime.Now);
                    }
                    this.timerDatePicker.MaxDate = DateAndTime.DateAdd(DateInterval.Day, 3, DateAndTime.Now);
                    this.timerTimePicker.Value = DateAndTime.DateAdd(DateInterval.Hour, 1, DateAndTime.Now);

                    foreach (Control ctrl in this.schedulePanel.Controls)
                    {
                        ctrl.Cursor = Cursors.Default;
                    }
                    this.timerGroupA.Enabled = true;
                    this.timerGroupB.Enabled = true;
                    this.timerGroupC.Enabled = true;
                    this.toggleLock.Enabled = true;
                    this.lockDatePicker.Enabled = true;
                    this.lockTimePicker.Enabled = true;
                    this.timerDatePicker.Enabled = true;
                    this.timerTimePicker.Enabled = true;
                    this.addSiteException.Enabled = true;
                    this.importSiteException.Enabled = true;
                    this.siteInputException.Enabled = true;
                    this.goColdTurkey.Text = "Go Cold Turkey!";
                }
            }
            catch (Exception ex)
            {
                writeError(ex);
            }
        }

        internal void showNotifyIcon(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    Show();
                    Activate();
                    WindowState = FormWindowState.Normal;
                    notifyIcon.Visible = false;
                    this.MetroTabControl.SelectedTab = this.tabSites;
                    this.loadSettings();
                    this.locksUpDown();
                }
                else
                {
                    My.MyProject.Forms.notifyIconForm.Show();
                    My.MyProject.Forms.notifyIconForm.Activate();
                    My.MyProject.Forms.notifyIconForm.Width = 1;
                    My.MyProject.Forms.notifyIconForm.Height = 1;
                }
            }
            catch (Exception ex)
            {
                writeError(ex);
            }
        }

        #endregion
    }
}
