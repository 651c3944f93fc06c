/*
 * Writes the window's settings to ct.pol and reloads them, and also reloads when that file is
 * rewritten. Errors are logged to error.log. `goColdTurkey_Click` collects the group lists,
 * painted schedule cells, timer or lock choice and exceptions into one delimited string. After
 * writing, it calls `loadSettings` and then `locksUpDown`, the same pair the file watcher runs on
 * a change. The smaller handlers show a one-time tray balloon, open external pages, and scroll the
 * scheduler into view.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cold_Turkey
{
    public partial class Main : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Saves the settings to ct.pol in the format loadSettings splits, then reloads them so the
        /// saved sites become the locked ones at once.
        /// </summary>
        private void goColdTurkey_Click(object sender, EventArgs e)
        {
            try
            {
                // Timer mode is chosen by which schedule sub-tab is open, not by a separate
                // setting.
                bool timer = this.scheduleTabs.SelectedTab == this.scheduleTimer;
                int newLockTime = this.lockTime;
                if (!this.locked)
                {
                    newLockTime = 0;
                    if (timer | this.toggleLock.Checked)
                    {
                        DateTimePicker datePicker = timer ? this.timerDatePicker : this.lockDatePicker;
                        DateTimePicker timePicker = timer ? this.timerTimePicker : this.lockTimePicker;
                        // Takes the day from one picker and only the hour and minute from the
                        // other, dropping seconds: a time picker at 14:37:50 yields 14:37:00 on
                        // the chosen day.
                        DateTime end = datePicker.Value.Date.AddHours(timePicker.Value.Hour).AddMinutes(timePicker.Value.Minute);
                        // `end` is local time; converting it to UTC and subtracting the epoch
                        // gives Unix seconds, truncated to `int`. For example, one hour past the
                        // epoch in UTC gives 3600.
                        newLockTime = (int)(end.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
                    }
                }

                // Letters follow the A, B, C order of the checks: A and C checked give "AC", none
                // checked gives an empty field.
                string groups = "";
                if (this.timerGroupA.Checked)
                {
                    groups += "A";
                }
                if (this.timerGroupB.Checked)
                {
                    groups += "B";
                }
                if (this.timerGroupC.Checked)
                {
                    groups += "C";
                }

                // Nine fields are joined by @@@@, in this order: sites, apps, schedule, timer
                // flag, groups, lock time, exceptions flag, exception sites and 24-hour flag.
                // Groups are split by @@, schedule groups by @@@, and items by @, so no entry may
                // contain @.
                string settings = string.Join("@@@@",
                    joinItems(this.siteA) + "@@" + joinItems(this.siteB) + "@@" + joinItems(this.siteC),
                    joinItems(this.appsA) + "@@" + joinItems(this.appsB) + "@@" + joinItems(this.appsC),
                    joinSchedule(Color.FromArgb(255, 0, 177, 89)) + "@@@" + joinSchedule(Color.FromArgb(255, 255, 196, 37)) + "@@@" + joinSchedule(Color.FromArgb(255, 209, 17, 65)),
                    timer ? "1" : "0",
                    groups,
                    newLockTime.ToString(),
                    this.exceptionsEnabled.ToString(),
                    joinItems(this.siteException),
                    this.toggle24hr.Checked ? "1" : "0");
                // Replaces the whole file each time.
                File.WriteAllText($"{AppDomain.CurrentDomain.BaseDirectory}\\ct.pol", settings);

                // Reload and lock update run only after the write succeeds; any exception skips
                // them and goes to `writeError`.
                loadSettings();
                locksUpDown();

                if (this.facebookCheckbox.Checked)
                {
                    Process.Start("https://www.facebook.com/sharer/sharer.php?u=http://vendor.example/");
                }
            }
            catch (Exception ex)
            {
                writeError(ex);
            }
        }

        /// <summary>
        /// A list's entries joined by @, or null.null for an empty list, which loadSettings skips.
        /// </summary>
        private static string joinItems(ListBox list)
        {
            if (list.Items.Count == 0)
            {
                return "null.null";
            }
            // Each item becomes text through its own `ToString`.
            return string.Join("@", list.Items.Cast<object>());
        }

        /// <summary>
        /// The texts of the schedule cells painted in a group's colour joined by @, or 88888 when
        /// the group has none.
        /// </summary>
        private string joinSchedule(Color groupColor)
        {
            // Matches only direct children of `schedulePanel`, by exact `Color` equality, in the
            // order of the panel's `Controls` collection.
            var cells = this.schedulePanel.Controls.Cast<Control>().Where(ctrl => ctrl.BackColor.Equals(groupColor)).Select(ctrl => ctrl.Text).ToList();
            if (cells.Count == 0)
            {
                return "88888";
            }
            return string.Join("@", cells);
        }

        private void notifyIcon_Click(object sender, EventArgs e)
        {
            // Windows passes the click's MouseEventArgs; Mono passes EventArgs.Empty, which counts
            // as a left click.
            showNotifyIcon(sender, e as MouseEventArgs ?? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        private void timerNotify_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping here makes the balloon appear once per `Start`, shown for 5000 ms.
            this.timerNotify.Stop();
            this.notifyIcon.ShowBalloonTip(5000, "Still running", "The site blocker is still running in the system tray. Click its icon to open it.", ToolTipIcon.Info);
        }

        private void processBlockWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            loadSettings();
            locksUpDown();
        }

        private void upgradeLink_Click(object sender, EventArgs e)
        {
            Process.Start("https://store.example/cart/add?product_id=95237&method_id=99879");
        }

        private void scheduleTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.scheduleTabs.SelectedTab == this.scheduleScheduler)
            {
                // Jumps the schedule grid to vertical offset 255 each time the scheduler sub-tab
                // is opened.
                this.schedulePanel.AutoScrollPosition = new Point(0, 255);
            }
        }

        /// <summary>
        /// Appends the time and the exception to error.log beside ct.pol. It never throws.
        /// </summary>
        private void writeError(Exception ex)
        {
            try
            {
                // The line holds the local time in the current culture's format and the
                // exception's full text, including its stack trace.
                File.AppendAllText($"{AppDomain.CurrentDomain.BaseDirectory}\\error.log", DateTime.Now + " " + ex + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
