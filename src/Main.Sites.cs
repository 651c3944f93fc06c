using global::MetroFramework;
using global::MetroFramework.Forms;
using global::MetroFramework.Controls;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Drawing;
using global::System.Linq;
using global::System.Text;
using global::System.Windows.Forms;
using global::Microsoft.VisualBasic;
using global::Microsoft.VisualBasic.CompilerServices;
using global::System.Text.RegularExpressions;
using global::System.Net;
using global::System.IO;
using global::System.Globalization;
using global::System.Security.Permissions;
using global::System.Threading;
using global::Microsoft.Win32;

namespace Cold_Turkey
{
    public partial class Main : MetroForm
    {
        public Main()
        {

            // Handlers are attached before InitializeComponent runs, so Load and Activated reach
            // these methods once the form is shown.
            base.Load += new EventHandler(Main_Load);
            base.Activated += new EventHandler(Main_Activated);
            base.FormClosing += new FormClosingEventHandler(this.main_FormClosing);

            // selfMade is overwritten by the mutex constructor's out argument; it becomes true
            // only when this call created the mutex, and Main_Load reads it to detect a second
            // instance.
            this.selfMade = false;
            // The "Global\" prefix makes the mutex name visible across all sessions on the
            // machine. The form keeps the object in a field so the mutex stays held for the life
            // of the window.
            this.mutex = new System.Threading.Mutex(true, @"Global\ColdTurkey", out this.selfMade);
            // lastUsedGroup is 0, 1 or 2 for groups A, B and C. Zero means Enter adds to group A
            // until another group's button is used.
            this.lastUsedGroup = 0;
            this.locked = false;

            // Each category (sites, apps, schedule) has a main list and one list per group. In the
            // key handlers below, sitesGA, sitesGB and sitesGC hold the entries that cannot be
            // deleted while locked is true.
            this.sites = new List<string>();
            this.sitesGA = new List<string>();
            this.sitesGB = new List<string>();
            this.sitesGC = new List<string>();

            this.apps = new List<string>();
            this.appsGA = new List<string>();
            this.appsGB = new List<string>();
            this.appsGC = new List<string>();

            this.schedule = new List<string>();
            this.scheduleGA = new List<string>();
            this.scheduleGB = new List<string>();
            this.scheduleGC = new List<string>();

            this.firstRun = true;
            this.oldScheduleGroup = "";

          
            // The timer, lock and toggle settings start as zero or empty here and take their real
            // values later.
            this.timerEnabled = 0;
            this.timerGroups = "";
            this.lockTime = 0;

            this.exceptionsEnabled = 0;
            this.exceptions = new List<string>();
            this.toggle24Enabled = 0;

            // Designer controls are created last, after every list field exists.
            InitializeComponent();

        }

        /// <summary>
        /// Every time the window is activated, focus returns to the site input box so the user can
        /// type straight away.
        /// </summary>
        private void Main_Activated(object sender, EventArgs e)
        {
            siteInput.Focus();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private void Main_Load(object sender, EventArgs e)
        {
            // If the mutex already existed, another copy is running. The user is told, and this
            // process ends before any further setup.
            if (!this.selfMade)
            {
                Interaction.MsgBox("Cold Turkey is already running. Try opening it from the system tray.", MsgBoxStyle.OkOnly, null);
                ProjectData.EndApp();
            }

			//check for updates and prompt
			try
			{
				double webVersion;
				// The running version is fixed at 1.0. Any larger number in the reply shows the
				// update dialog modally before setup goes on.
				double currentVersion = 1.0;

                // GetHTML returns the text "NULL" when the request fails. Double.Parse then
                // throws, and the catch below swallows that error as it does any other, so a
                // failed check never stops start-up.
                string answer = GetHTML("http://vendor.example/version.html");
				// The reply is read with a dot as the decimal separator whatever the culture.
				webVersion = Double.Parse(answer, CultureInfo.InvariantCulture);

				if (webVersion > currentVersion)
				{
				    My.MyProject.Forms.updateForm.ShowDialog();
                }
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			
			
			//setup lock date/time pickers...lock date
			this.lockDatePicker.MinDate = DateAndTime.Now;

            // The time picker is set to one hour ahead. From 23:00 onward that falls on the next
            // day, so the earliest date moves to tomorrow. Example: at 23:30 on day D, the minimum
            // date becomes D+1 at 23:30.
            if (DateAndTime.Now.Hour == 23)
            {
                this.lockDatePicker.MinDate = DateAndTime.DateAdd(DateInterval.Day, 1, DateAndTime.Now);
            }

			// Lock dates are allowed up to three days from now.
			this.lockDatePicker.MaxDate = DateAndTime.DateAdd(DateInterval.Day, 3, DateAndTime.Now);
			//time
			this.lockTimePicker.Value = DateAndTime.DateAdd(DateInterval.Hour, 1, DateAndTime.Now);

			
			//setup timer date/time pickers...timer date
			this.timerDatePicker.MinDate = DateAndTime.Now.Date;
			// The timer picker's minimum starts at today's midnight instead of the current moment,
			// but the same 23:00 rule applies.
			if (DateAndTime.Now.Hour == 23)
			{
                this.timerDatePicker.MinDate = DateAndTime.DateAdd(DateInterval.Day, 1, DateAndTime.Now);
			}

			// Same three-day limit as the lock picker. The default time is also one hour ahead.
			this.timerDatePicker.MaxDate = DateAndTime.DateAdd(DateInterval.Day, 3, DateAndTime.Now);
		    this.timerTimePicker.Value = DateAndTime.DateAdd(DateInterval.Hour, 1, DateAndTime.Now);

            // The watcher looks at the application's own base directory.
            this.processBlockWatcher.Path = AppDomain.CurrentDomain.BaseDirectory;

            // These two tabs are removed before settings load, so they never appear in this
            // window.
            MetroTabControl.TabPages.Remove(this.tabApplication);
            this.scheduleTabs.TabPages.Remove(scheduleScheduler);
            
            // loadSettings runs before locksUpDown. Both run only after every control has its date
            // range and starting value.
            loadSettings();
            locksUpDown();

        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close except a Windows shutdown is cancelled and turned into hiding to the tray.
            // So the user's close button never ends the process, and the mutex stays held.
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                // Cancel the Closing event from closing the form.
                e.Cancel = true;
                handleClose();
            }
            else
            {
                // During a shutdown the application ends at once, so it does not hold up the
                // shutdown.
                ProjectData.EndApp();
            }
            
        }
        
        /// <summary>
        /// Hides the window and leaves only the tray icon visible. timerNotify is started only if
        /// it is not already running, so closing the window again does not restart it.
        /// </summary>
        private void handleClose()
        {
            // Hide form.
            this.Visible = false;
            this.WindowState = FormWindowState.Minimized;
            this.notifyIcon.Visible = true;

            if (!this.timerNotify.Enabled)
            {
                this.timerNotify.Start();
            }
        }

        /// <summary>
        /// Fetches the page body as text with a blocking GET on the calling thread. Any failure,
        /// whether network, HTTP status or reading, leaves the text "NULL" as the result instead of
        /// throwing. Callers must therefore handle that text.
        /// </summary>
        public string GetHTML(String strPage)
        {
            String strResponse = "NULL";
            try
            {
                HttpWebRequest HttpWReq = (HttpWebRequest)WebRequest.Create(strPage);
                // The response and its reader are disposed when the block ends, even if ReadToEnd
                // throws.
                using (HttpWebResponse HttpWResp = (HttpWebResponse)HttpWReq.GetResponse())
                using (StreamReader IO = new StreamReader(HttpWResp.GetResponseStream()))
                {
                    strResponse = IO.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            return strResponse;
        }


        /// <summary>
        /// Shows lockedPanel while the lock toggle is on and hides it while it is off.
        /// </summary>
        private void toggleLock_CheckedChanged(object sender, EventArgs e)
        {
            if (this.toggleLock.Checked)
            {
                lockedPanel.Show();
            }
            else
            {
                lockedPanel.Hide();
            }
        }

        /// <summary>
        /// Switches both the time labels and the lock time picker between 24-hour and 12-hour
        /// display, and sets toggle24hourTimer to the same state so the two toggles stay in step.
        /// The leading spaces in each format string are kept exactly as written.
        /// </summary>
        private void toggle24hr_CheckedChanged(object sender, EventArgs e)
        {
            if (this.toggle24hr.Checked)
            {
                this.timesNon24.Hide();
                this.times24.Show();
                this.lockTimePicker.CustomFormat = "                       HH:mm";
                this.toggle24hourTimer.Checked = true;
            }
            else
            {
                this.times24.Hide();
                this.timesNon24.Show();
                this.lockTimePicker.CustomFormat = "                    hh:mm tt";
                this.toggle24hourTimer.Checked = false;
            }
        }
        
        private void catAPick_CheckedChanged(object sender, EventArgs e)
        {
            // drawColor holds the colour for the selected group: A green, B yellow, C red, eraser the
            // system dark grey. Each handler also resets the other buttons so only the selected
            // one is highlighted.
            drawColor = Color.FromArgb(255, 0, 177, 89);


            this.catAPick.ForeColor = Color.White;
            this.catAPick.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 0, 177, 89);
            this.catBPick.ForeColor = Color.Black;
            this.catBPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.catCPick.ForeColor = Color.Black;
            this.catCPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.eraserPick.ForeColor = Color.Black;
            this.eraserPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
         

        }

        /// <summary>
        /// Group B counterpart of catAPick_CheckedChanged. drawColor and this button's hover colour
        /// are both yellow.
        /// </summary>
        private void catBPick_CheckedChanged(object sender, EventArgs e)
        {
            drawColor = Color.FromArgb(255, 255, 196, 37);
            
            this.catAPick.ForeColor = Color.Black;
            this.catAPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.catBPick.ForeColor = Color.White;
            this.catBPick.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 196, 37);
            this.catCPick.ForeColor = Color.Black;
            this.catCPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.eraserPick.ForeColor = Color.Black;
            this.eraserPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
   

        }

        /// <summary>
        /// Group C uses the same red that marks invalid input in the site box.
        /// </summary>
        private void catCPick_CheckedChanged(object sender, EventArgs e)
        {
            drawColor = Color.FromArgb(255, 209, 17, 65); 

            this.catAPick.ForeColor = Color.Black;
            this.catAPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.catBPick.ForeColor = Color.Black;
            this.catBPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.catCPick.ForeColor = Color.White;
            this.catCPick.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 209, 17, 65);
            this.eraserPick.ForeColor = Color.Black;
            this.eraserPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;

        }

        /// <summary>
        /// The eraser sets drawColor to the system dark grey, and that grey also becomes its own
        /// hover colour.
        /// </summary>
        private void eraserPick_CheckedChanged(object sender, EventArgs e)
        {
            drawColor = SystemColors.ControlDark;

            this.catAPick.ForeColor = Color.Black;
            this.catAPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke ;
            this.catBPick.ForeColor = Color.Black;
            this.catBPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.catCPick.ForeColor = Color.Black;
            this.catCPick.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.eraserPick.ForeColor = Color.White;
            this.eraserPick.FlatAppearance.MouseOverBackColor = SystemColors.ControlDark;


        }
        
        /// <summary>
        /// Asks whether to upgrade, and opens the store page in the default browser only if the
        /// user answers Yes.
        /// </summary>
        private void wildCardError()
        {
            MsgBoxResult wildCardAnswer = Interaction.MsgBox("Darn, wildcards are only available in Cold Turkey Pro." + Constants.vbCrLf + "Would you like to upgrade now?", MsgBoxStyle.YesNo, null);
            
            if (wildCardAnswer == MsgBoxResult.Yes)
            {
                Process.Start("https://store.example/cart/add?product_id=95237&method_id=99879");
            }
        }

        private void addSiteA_Click(object sender, EventArgs e)
        {
            string newSite = siteInput.Text.ToLower();
            // This is recorded before validation, so Enter targets group A next even if this entry
            // is rejected.
            this.lastUsedGroup = 0;

            if (Operators.CompareString(newSite, "", false) != 0)
            {
                if (Regex.IsMatch(newSite, @"^(https?\://)?[a-zA-Z0-9\*\-\.]+\.[a-zA-Z\*]{1,8}(/\S*)?$"))
                {

                    // InStr is 1-based, so a result of 1 means the text starts with the prefix.
                    // Right keeps all characters after the first seven.
                    if (Strings.InStr(newSite, "http://", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 7);
                    }
                    if (Strings.InStr(newSite, "https://", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 8);
                    }
                    if (Strings.InStr(newSite, "www.", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 4);
                    }
                    // Left(newSite, pos - 1) keeps only the characters before the first slash.
                    // Example: "example.com/x" has its slash at 12, which leaves the first 11
                    // characters, "example.com".
                    if (Strings.InStr(newSite, "/", Constants.vbBinaryCompare) != 0)
                    {
                        int forwardSlashLocation = Strings.InStr(newSite, "/", Constants.vbBinaryCompare);
                        newSite = Strings.Left(newSite, forwardSlashLocation - 1);
                    }

                    // Entries already in the list are selected, not added twice. The wildcard
                    // check is reached only for new entries.
                    if (this.siteA.Items.Contains(newSite))
                    {
                        this.siteA.SetSelected(this.siteA.Items.IndexOf(newSite), true);
                    }
                    else
                    {
                        //if a wildcard exists, tell user that it's not supported.
                        if (newSite.Contains("*"))
                        {
                            wildCardError();
                            return;
                        }
                        this.siteA.Items.Add(newSite);
                    }
                }
                else
                {
                    // The red colour lasts until the text changes or the box is clicked, when the
                    // handlers below reset it to dark grey.
                    this.siteInput.ForeColor = Color.FromArgb(255, 209, 17, 65);
                }
            }

        }
        
        /// <summary>
        /// Group B version of addSiteA_Click. It has the same validation and normalisation, works
        /// on siteB and sets lastUsedGroup to 1.
        /// </summary>
        private void addSiteB_Click(object sender, EventArgs e)
        {
            string newSite = siteInput.Text.ToLower();
            this.lastUsedGroup = 1;

            if (Operators.CompareString(newSite, "", false) != 0)
            {

                if (Regex.IsMatch(newSite, @"^(https?\://)?[a-zA-Z0-9\*\-\.]+\.[a-zA-Z\*]{1,8}(/\S*)?$"))
                {
                    if (Strings.InStr(newSite, "http://", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 7);
                    }
                    if (Strings.InStr(newSite, "https://", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 8);
                    }
                    if (Strings.InStr(newSite, "www.", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 4);
                    }
                    if (Strings.InStr(newSite, "/", Constants.vbBinaryCompare) != 0)
                    {
                        int forwardSlashLocation = Strings.InStr(newSite, "/", Constants.vbBinaryCompare);
                        newSite = Strings.Left(newSite, forwardSlashLocation - 1);
                    }

                    if (this.siteB.Items.Contains(newSite))
                    {
                        this.siteB.SetSelected(this.siteB.Items.IndexOf(newSite), true); //select existing
                    }
                    else
                    {
                        if (newSite.Contains("*"))
                        {
                            wildCardError();
                            return;
                        }
                        this.siteB.Items.Add(newSite);//add to list
                    }
                }
                else
                {
                    this.siteInput.ForeColor = Color.FromArgb(255, 209, 17, 65);
                }
            }
        }

        /// <summary>
        /// Group C version of addSiteA_Click. It works on siteC and sets lastUsedGroup to 2.
        /// </summary>
        private void addSiteC_Click(object sender, EventArgs e)
        {
            string newSite = siteInput.Text.ToLower();
            this.lastUsedGroup = 2;

            // The bitwise complement of CheckHostName is never zero, so as in A and B only empty
            // text is ignored.
            if (Operators.CompareString(newSite, "", false) != 0 & ~(int)Uri.CheckHostName(newSite) != 0)
            {
                if (Regex.IsMatch(newSite, @"^(https?\://)?[a-zA-Z0-9\*\-\.]+\.[a-zA-Z\*]{1,8}(/\S*)?$"))
                {
                    if (Strings.InStr(newSite, "http://", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 7);
                    }
                    if (Strings.InStr(newSite, "https://", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 8);
                    }
                    if (Strings.InStr(newSite, "www.", Constants.vbBinaryCompare) == 1)
                    {
                        newSite = Strings.Right(newSite, newSite.Length - 4);
                    }
                    if (Strings.InStr(newSite, "/", Constants.vbBinaryCompare) != 0)
                    {
                        int forwardSlashLocation = Strings.InStr(newSite, "/", Constants.vbBinaryCompare);
                        newSite = Strings.Left(newSite, forwardSlashLocation - 1);
                    }

                    if (this.siteC.Items.Contains(newSite))
                    {
                        this.siteC.SetSelected(this.siteC.Items.IndexOf(newSite), true);
                    }
                    else
                    {
                        if (newSite.Contains("*"))
                        {
                            wildCardError();
                            return;
                        }
                        this.siteC.Items.Add(newSite);
                    }
                }
                else
                {
                    this.siteInput.ForeColor = Color.FromArgb(255, 209, 17, 65);
                }
            }
        }

        /// <summary>
        /// Restores the normal text colour and selects all the text. SelectAll is queued with
        /// BeginInvoke so it runs after the click's own caret placement, which would otherwise
        /// clear the selection.
        /// </summary>
        private void siteInputClick(object sender, EventArgs e)
        {
            this.siteInput.ForeColor = Color.FromArgb(255, 64, 64, 64);
            BeginInvoke(new Action(delegate
            {
                this.siteInput.SelectAll();
            }));
        }

        /// <summary>
        /// Same behaviour as siteInputClick, for the exception input box.
        /// </summary>
        private void siteInputExceptionClick(object sender, EventArgs e)
        {
            this.siteInputException.ForeColor = Color.FromArgb(255, 64, 64, 64);
            BeginInvoke(new Action(delegate
            {
                this.siteInputException.SelectAll();
            }));
        }

        /// <summary>
        /// Removes the selected group A entry on Delete or Backspace. Because | binds tighter than
        /// &amp;&amp;, the key test is grouped as one condition after the count check. In the inner
        /// test, &amp; binds tighter than |, so removal is allowed when unlocked, or when locked
        /// and the entry is not in sitesGA.
        /// </summary>
        private void siteAKeyPress(object sender, KeyEventArgs e)
        {
            //delete from site blocker list
            if (this.siteA.Items.Count > 0 && e.KeyValue == ((int)Keys.Delete) | e.KeyValue == ((int)Keys.Back))
            {
                // SelectedIndex is -1 when nothing is selected, and the index >= 0 test below then
                // skips removal.
                int index = this.siteA.SelectedIndex;
                if (index >= 0 && (!locked | locked & !sitesGA.Contains(this.siteA.Items[index].ToString())))
                {
                    this.siteA.Items.Remove(siteA.SelectedItem);
                    // After removal, the selection moves to the item that took the removed item's
                    // place, to the new last item, or back to the first item. Example: with three
                    // items, removing index 2 leaves Count 2, so index equals Count and index 1 is
                    // selected.
                    if (index < this.siteA.Items.Count & index > 0)
                    {
                        this.siteA.SetSelected(index, true);
                    }
                    else if (index == this.siteA.Items.Count & index > 0)
                    {
                        this.siteA.SetSelected(index - 1, true);
                    }
                    else if (index == 0 & this.siteA.Items.Count > 0)
                    {
                        this.siteA.SetSelected(0, true);
                    }
                }
            }
        }
        /// <summary>
        /// Group B counterpart of siteAKeyPress. Protected entries are those in sitesGB.
        /// </summary>
        private void siteBKeyPress(object sender, KeyEventArgs e)
        {
            if (this.siteB.Items.Count > 0 && e.KeyValue == ((int)Keys.Delete) | e.KeyValue == ((int)Keys.Back))
            {
                int index = this.siteB.SelectedIndex;
                if (index >= 0 && (!locked | locked & !sitesGB.Contains(this.siteB.Items[index].ToString())))
                {
                    this.siteB.Items.Remove(siteB.SelectedItem);
                    if (index < this.siteB.Items.Count & index > 0)
                    {
                        this.siteB.SetSelected(index, true);
                    }
                    else if (index == this.siteB.Items.Count & index > 0)
                    {
                        this.siteB.SetSelected(index - 1, true);
                    }
                    else if (index == 0 & this.siteB.Items.Count > 0)
                    {
                        this.siteB.SetSelected(0, true);
                    }
                }
            }
        }
        /// <summary>
        /// Group C counterpart of siteAKeyPress. Protected entries are those in sitesGC.
        /// </summary>
        private void siteCKeyPress(object sender, KeyEventArgs e)
        {
            if (this.siteC.Items.Count > 0 && e.KeyValue == ((int)Keys.Delete) | e.KeyValue == ((int)Keys.Back))
            {
                int index = this.siteC.SelectedIndex;
                if (index >= 0 && (!locked | locked & !sitesGC.Contains(this.siteC.Items[index].ToString())))
                {
                    this.siteC.Items.Remove(siteC.SelectedItem);
                    if (index < this.siteC.Items.Count & index > 0)
                    {
                        this.siteC.SetSelected(index, true);
                    }
                    else if (index == this.siteC.Items.Count & index > 0)
                    {
                        this.siteC.SetSelected(index - 1, true);
                    }
                    else if (index == 0 & this.siteC.Items.Count > 0)
                    {
                        this.siteC.SetSelected(0, true);
                    }
                }
            }
        }

        /// <summary>
        /// Imports a text file of sites into group A. Lines without a dot are skipped, and each
        /// remaining line is normalised like typed input. It is then added only if it is new and
        /// matches the site pattern. The first new wildcard entry shows the upgrade prompt and ends
        /// the import, and entries added before it stay in the list.
        /// </summary>
        private void importSiteA_Click(object sender, EventArgs e)
        {
            // As with the add buttons, this makes Enter target group A afterwards.
            this.lastUsedGroup = 0;
            //show open file dialog
            if (importFile.ShowDialog() == DialogResult.OK)
            {
                string filename = this.importFile.FileName;

                //check file has been selected
                if (System.IO.File.Exists(filename))
                {
                    //attempt to import
                    try
                    {
                        // Spaces and carriage returns are removed and commas become newlines, so
                        // comma lists and one-per-line files with either line ending work.
                        string fileContent = My.MyProject.Computer.FileSystem.ReadAllText(filename).Replace("\r", "").Replace(" ", "").Replace(",", "\n").ToLower();

                        // Example: "A.com, b.org\r\n" becomes "a.com\nb.org\n" and splits into
                        // "a.com", "b.org" and a trailing empty string, which the empty check
                        // skips.
                        string[] splitSites = Strings.Split(fileContent, "\n", -1, Constants.vbBinaryCompare);

                        foreach (string splitSite in splitSites)
                        {
                            string importedSite = splitSite;
                            if (Operators.CompareString(importedSite, "", false) != 0 & Strings.InStr(importedSite, ".", Constants.vbBinaryCompare) != 0)
                            {
                                if (Strings.InStr(importedSite, "http://", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 7);
                                }
                                if (Strings.InStr(importedSite, "https://", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 8);
                                }
                                if (Strings.InStr(importedSite, "www.", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 4);
                                }
                                if (Strings.InStr(importedSite, "/", Constants.vbBinaryCompare) != 0)
                                {
                                    int forwardSlashLocation = Strings.InStr(importedSite, "/", Constants.vbBinaryCompare);
                                    importedSite = Strings.Left(importedSite, forwardSlashLocation - 1);
                                }

                                if (!this.siteA.Items.Contains(importedSite) & Regex.IsMatch(importedSite, @"^(https?\://)?[a-zA-Z0-9\*\-\.]+\.[a-zA-Z\*]{1,8}(/\S*)?$"))
                                {
                                    if (importedSite.Contains("*"))
                                    {
                                        wildCardError();
                                        return;
                                    }
                                    this.siteA.Items.Add(importedSite);
                                }
                            }
                        }

                    }
                    //if somehow the import doesn't work
                    catch (Exception ex)
                    {
                        // Any failure while reading or splitting the file is reported with one
                        // message box. Sites already added before the failure stay in the list.
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox("Error importing file.", MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }

                }
            }
        }

        /// <summary>
        /// Group B version of importSiteA_Click, which adds to siteB and sets lastUsedGroup to 1.
        /// </summary>
        private void importSiteB_Click(object sender, EventArgs e)
        {
            this.lastUsedGroup = 1;
            //show open file dialog
            if (importFile.ShowDialog() == DialogResult.OK)
            {
                string filename = this.importFile.FileName;

                //check file has been selected
                if (System.IO.File.Exists(filename))
                {
                    //attempt to import
                    try
                    {
                        string fileContent = My.MyProject.Computer.FileSystem.ReadAllText(filename).Replace("\r", "").Replace(" ", "").Replace(",", "\n").ToLower();

                        string[] splitSites = Strings.Split(fileContent, "\n", -1, Constants.vbBinaryCompare);

                        foreach (string splitSite in splitSites)
                        {
                            string importedSite = splitSite;
                            if (Operators.CompareString(importedSite, "", false) != 0 & Strings.InStr(importedSite, ".", Constants.vbBinaryCompare) != 0)
                            {
                                if (Strings.InStr(importedSite, "http://", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 7);
                                }
                                if (Strings.InStr(importedSite, "https://", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 8);
                                }
                                if (Strings.InStr(importedSite, "www.", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 4);
                                }
                                if (Strings.InStr(importedSite, "/", Constants.vbBinaryCompare) != 0)
                                {
                                    int forwardSlashLocation = Strings.InStr(importedSite, "/", Constants.vbBinaryCompare);
                                    importedSite = Strings.Left(importedSite, forwardSlashLocation - 1);
                                }

                                if (!this.siteB.Items.Contains(importedSite) & Regex.IsMatch(importedSite, @"^(https?\://)?[a-zA-Z0-9\*\-\.]+\.[a-zA-Z\*]{1,8}(/\S*)?$"))
                                {
                                    if (importedSite.Contains("*"))
                                    {
                                        wildCardError();
                                        return;
                                    }
                                    this.siteB.Items.Add(importedSite);
                                }
                            }
                        }

                    }
                    //if somehow the import doesn't work
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox("Error importing file.", MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }

                }
            }
        }
        
        /// <summary>
        /// Group C version of importSiteA_Click, which adds to siteC and sets lastUsedGroup to 2.
        /// </summary>
        private void importSiteC_Click(object sender, EventArgs e)
        {
            this.lastUsedGroup = 2;
            //show open file dialog
            if (importFile.ShowDialog() == DialogResult.OK)
            {
                string filename = this.importFile.FileName;

                //check file has been selected
                if (System.IO.File.Exists(filename))
                {
                    //attempt to import
                    try
                    {
                        string fileContent = My.MyProject.Computer.FileSystem.ReadAllText(filename).Replace("\r", "").Replace(" ", "").Replace(",", "\n").ToLower();

                        string[] splitSites = Strings.Split(fileContent, "\n", -1, Constants.vbBinaryCompare);

                        foreach (string splitSite in splitSites)
                        {
                            string importedSite = splitSite;
                            if (Operators.CompareString(importedSite, "", false) != 0 & Strings.InStr(importedSite, ".", Constants.vbBinaryCompare) != 0)
                            {
                                if (Strings.InStr(importedSite, "http://", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 7);
                                }
                                if (Strings.InStr(importedSite, "https://", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 8);
                                }
                                if (Strings.InStr(importedSite, "www.", Constants.vbBinaryCompare) == 1)
                                {
                                    importedSite = Strings.Right(importedSite, importedSite.Length - 4);
                                }
                                if (Strings.InStr(importedSite, "/", Constants.vbBinaryCompare) != 0)
                                {
                                    int forwardSlashLocation = Strings.InStr(importedSite, "/", Constants.vbBinaryCompare);
                                    importedSite = Strings.Left(importedSite, forwardSlashLocation - 1);
                                }

                                if (!this.siteC.Items.Contains(importedSite) & Regex.IsMatch(importedSite, @"^(https?\://)?[a-zA-Z0-9\*\-\.]+\.[a-zA-Z\*]{1,8}(/\S*)?$"))
                                {
                                    if (importedSite.Contains("*"))
                                    {
                                        wildCardError();
                                        return;
                                    }
                                    this.siteC.Items.Add(importedSite);
                                }
                            }
                        }
                        
                    }
                    //if somehow the import doesn't work
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox("Error importing file.", MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }

                }
            }
        }

        /// <summary>
        /// Enter repeats the add button of the group used last. Other keys pass through untouched.
        /// </summary>
        private void siteInputKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue ==  ((int)Keys.Enter)) //enter key was pressed
            {
                // Values other than 0, 1 and 2 match no case, and then Enter adds nothing.
                switch (this.lastUsedGroup)
                {
                    case 0:
                        this.addSiteA.PerformClick();
                        break;
                    case 1:
                        this.addSiteB.PerformClick();
                        break;
                    case 2:
                        this.addSiteC.PerformClick();
                        break;
                }

                // The text is selected again so the next site typed replaces it. Handled and
                // SuppressKeyPress keep the Enter key from reaching the text box as a key press.
                this.siteInput.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Returns the deepest visible control under pos, or null if none covers it. pos is in the
        /// container's client coordinates. Each child's Bounds is in those same coordinates, so the
        /// point is shifted by the child's Left and Top before the search recurses. Example: pos
        /// (50,40) inside a child at (10,10) becomes (40,30) for that child's own children.
        /// </summary>
        public static Control FindControlAtPoint(Control container, Point pos)
        {
            foreach (Control child in container.Controls)
            {
                if (child.Visible)
                {
                    // The first visible child in Controls order whose bounds contain the point
                    // wins. Later siblings that overlap it are not checked.
                    if (child.Bounds.Contains(pos))
                    {
                        Control control = FindControlAtPoint(child, new Point(pos.X - child.Left, pos.Y - child.Top));
                        // A null from the recursive call means no grandchild covers the point, so
                        // the child itself is the answer.
                        if (control == null)
                        {
                            return child;
                        }
                        return control;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Cursor.Position and form.Bounds are both in screen coordinates. The point is converted
        /// to client coordinates only after it is known to lie within the form's bounds, and null
        /// is returned when the cursor is outside.
        /// </summary>
        public static Control FindControlAtCursor(MetroForm form)
        {
            Point cursor = Cursor.Position;
            if (form.Bounds.Contains(cursor))
            {
                return Main.FindControlAtPoint(form, form.PointToClient(Cursor.Position));
            }
            return null;
        }
        
        /// <summary>
        /// Any edit clears the red invalid-input colour set by the add handlers.
        /// </summary>
        private void siteInput_TextChanged(object sender, EventArgs e)
        {
            this.siteInput.ForeColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void siteInputException_TextChanged(object sender, EventArgs e)
        {
            this.siteInputException.ForeColor = Color.FromArgb(255, 64, 64, 64);
        }

        /// <summary>
        /// Gives focus to schedulePanel so that mouse wheel input goes to it.
        /// </summary>
        private void enableScrollWheel(object sender, EventArgs e)
        {
            this.schedulePanel.Focus();
        }

    }
}
