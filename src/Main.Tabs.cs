/*
 * Handles tab switches and list editing on the main form. Choosing a tab can focus its input box,
 * show an upgrade prompt, reset the schedule view or run validateSettings. Application entries go
 * from one shared input box into three group lists. Site exceptions, typed or imported, are
 * stripped to a bare host before they go into one list. Delete or Backspace removes the selected
 * entry and moves the selection to a neighbour. validateSettings reads those lists, the timer and
 * lock pickers and the schedule panel, and uses the Purple style on startLabel as its failure
 * flag, so later checks run only while no earlier one has failed.
 */
namespace Cold_Turkey
{
    public partial class Main : global::MetroFramework.Forms.MetroForm
    {
        #region " Events "
        /// <summary>
        /// Fires on every tab change. The switch is keyed on the designer Name of the selected
        /// page, and there is no default case, so a page whose Name matches no case does nothing.
        /// </summary>
        private void metroTabIndexChanged(object sender, global::System.EventArgs e)
        {
            string selectedTabName = this.MetroTabControl.SelectedTab.Name;

            switch (selectedTabName)
            {
                case "tabSites":
                    {
                        // Focus goes to the matching input box so typing can start at once; the
                        // exceptions tab does the same with its own box.
                        siteInput.Focus();
                        break;
                    }

                case "tabApplication":
                    {
                        // Application blocking is not offered here. The tab only asks a Yes/No
                        // question and, on Yes, opens a purchase page through the shell. The
                        // handler does not change the selection, so the tab stays selected either
                        // way.
                        var result = global::Microsoft.VisualBasic.Interaction.MsgBox("Darn, application blocking is only available in Cold Turkey Pro.\r\nWould you like to upgrade now?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, null);
                        if (result == global::Microsoft.VisualBasic.MsgBoxResult.Yes)
                        {
                            global::System.Diagnostics.Process.Start("https://store.example/cart/add?product_id=95237&method_id=99879");
                        }

                        break;
                    }

                case "tabSchedule":
                    {
                        // Every visit resets the schedule area to the timer sub-tab and scrolls
                        // the panel to the point (0, 255), whatever was shown before.
                        this.scheduleTabs.SelectedTab = this.scheduleTimer;
                        this.schedulePanel.AutoScrollPosition = new global::System.Drawing.Point(0, 255);
                        break;
                    }

                case "tabExceptions":
                    {
                        this.siteInputException.Focus();
                        break;
                    }

                case "tabStart":
                    {
                        // Reaching the start tab recomputes the summary text and the visibility of
                        // the start controls from the current settings.
                        this.validateSettings();
                        break;
                    }
            }
        }
        /// <summary>
        /// All three timer-group handlers restyle their own toggle in the same way. Checked shows
        /// white text with a blue (0, 174, 219) border and hover colour. Unchecked returns to black
        /// text, the system Control hover colour and a light grey (204, 204, 204) border.
        /// </summary>
        private void timerGroupA_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (timerGroupA.Checked)
            {
                timerGroupA.ForeColor = global::System.Drawing.Color.White;
                timerGroupA.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(255, 0, 174, 219);
                timerGroupA.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(255, 0, 174, 219);
            }
            else
            {
                timerGroupA.ForeColor = global::System.Drawing.Color.Black;
                timerGroupA.FlatAppearance.MouseOverBackColor = global::System.Drawing.SystemColors.Control;
                timerGroupA.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(255, 204, 204, 204);
            }
        }

        /// <summary>
        /// Same styling as timerGroupA_CheckedChanged, applied to the group B toggle.
        /// </summary>
        private void timerGroupB_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (timerGroupB.Checked)
            {
                timerGroupB.ForeColor = global::System.Drawing.Color.White;
                timerGroupB.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(255, 0, 174, 219);
                timerGroupB.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(255, 0, 174, 219);
            }
            else
            {
                timerGroupB.ForeColor = global::System.Drawing.Color.Black;
                timerGroupB.FlatAppearance.MouseOverBackColor = global::System.Drawing.SystemColors.Control;
                timerGroupB.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(255, 204, 204, 204);
            }
        }

        /// <summary>
        /// Same styling as timerGroupA_CheckedChanged, applied to the group C toggle.
        /// </summary>
        private void timerGroupC_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (timerGroupC.Checked)
            {
                timerGroupC.ForeColor = global::System.Drawing.Color.White;
                timerGroupC.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(255, 0, 174, 219);
                timerGroupC.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(255, 0, 174, 219);
            }
            else
            {
                timerGroupC.ForeColor = global::System.Drawing.Color.Black;
                timerGroupC.FlatAppearance.MouseOverBackColor = global::System.Drawing.SystemColors.Control;
                timerGroupC.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(255, 204, 204, 204);
            }
        }

        private void appsBrowse_Click(object sender, global::System.EventArgs e)
        {
            // Only an OK result copies the chosen path into the input box; one of the add buttons
            // must still be pressed to put it into a list.
            if ((browseExe.ShowDialog() == global::System.Windows.Forms.DialogResult.OK))
            {
                appsInput.Text = browseExe.FileName;
            }
        }

        private void addAppsA_Click(object sender, global::System.EventArgs e)
        {
            // Lowercasing before the Contains check makes duplicates case-insensitive: C:\App.exe
            // and c:\app.exe both become one entry.
            string app = appsInput.Text.ToLower();
            // CompareString with text mode off compares ordinally against the empty string, so
            // only completely empty input is skipped; text made only of spaces is still added.
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(app, "", false) != 0)
            {
                // A duplicate is not added again; the existing entry is selected instead so the
                // user sees it.
                if (appsA.Items.Contains(app))
                {
                    appsA.SelectedIndex = appsA.Items.IndexOf(app);
                }
                else
                {
                    appsA.Items.Add(app);
                }
            }
        }

        private void addAppsB_Click(object sender, global::System.EventArgs e)
        {
            // Same as addAppsA_Click but fills the group B list; the input box is shared by all
            // three add buttons.
            string app = appsInput.Text.ToLower();
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(app, "", false) != 0)
            {
                if (appsB.Items.Contains(app))
                {
                    appsB.SelectedIndex = appsB.Items.IndexOf(app);
                }
                else
                {
                    appsB.Items.Add(app);
                }
            }
        }

        private void addAppsC_Click(object sender, global::System.EventArgs e)
        {
            // Same as addAppsA_Click but fills the group C list.
            string app = appsInput.Text.ToLower();
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(app, "", false) != 0)
            {
                if (appsC.Items.Contains(app))
                {
                    appsC.SelectedIndex = appsC.Items.IndexOf(app);
                }
                else
                {
                    appsC.Items.Add(app);
                }
            }
        }

        /// <summary>
        /// Because | binds tighter than &amp;&amp;, this reads as "the list is not empty and the key
        /// is Delete or Backspace", the same test as the B and C handlers.
        /// </summary>
        private void appsAKeyPress(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if ((appsA.Items.Count > 0) && (e.KeyValue == (int)global::System.Windows.Forms.Keys.Delete) | (e.KeyValue == (int)global::System.Windows.Forms.Keys.Back))
            {
                // SelectedIndex is read before removal so the code can pick a neighbouring entry
                // afterwards.
                var selected = appsA.SelectedIndex;
                // Removal is allowed when locked is false, or when it is true and the entry is not
                // in appsGA. With nothing selected the index is -1 and the key does nothing.
                if (selected >= 0 && (!locked | (locked & !appsGA.Contains(appsA.Items[selected].ToString()))))
                {
                    appsA.Items.Remove(appsA.SelectedItem);
                    // By this point the count has dropped by one. With three items, deleting index
                    // 1 leaves two; 1 < 2, so index 1, the item that moved up, is selected.
                    // Deleting index 2 leaves two; 2 == 2, so index 1, the new last item, is
                    // selected. Deleting index 0 reaches the last branch and selects index 0 if
                    // anything remains.
                    if (selected < appsA.Items.Count & selected > 0)
                    {
                        appsA.SetSelected(selected, true);
                    }
                    else if (selected == appsA.Items.Count & selected > 0)
                    {
                        appsA.SetSelected(selected - 1, true);
                    }
                    else if ((selected == 0) & (appsA.Items.Count > 0))
                    {
                        appsA.SetSelected(0, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same removal and reselection rules as appsAKeyPress, with the locked check made against
        /// appsGB.
        /// </summary>
        private void appsBKeyPress(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if ((appsB.Items.Count > 0) && (e.KeyValue == (int)global::System.Windows.Forms.Keys.Delete | e.KeyValue == (int)global::System.Windows.Forms.Keys.Back))
            {
                var selected = appsB.SelectedIndex;
                if (selected >= 0 && (!locked | (locked & !appsGB.Contains(appsB.Items[selected].ToString()))))
                {
                    appsB.Items.Remove(appsB.SelectedItem);
                    if (selected < appsB.Items.Count & selected > 0)
                    {
                        appsB.SetSelected(selected, true);
                    }
                    else if (selected == appsB.Items.Count & selected > 0)
                    {
                        appsB.SetSelected(selected - 1, true);
                    }
                    else if (selected == 0 & appsB.Items.Count > 0)
                    {
                        appsB.SetSelected(0, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same removal and reselection rules as appsAKeyPress, with the locked check made against
        /// appsGC.
        /// </summary>
        private void appsCKeyPress(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if ((appsC.Items.Count > 0) && ((e.KeyValue == (int)global::System.Windows.Forms.Keys.Delete) | (e.KeyValue == (int)global::System.Windows.Forms.Keys.Back)))
            {
                var selected = appsC.SelectedIndex;
                if (selected >= 0 && (!locked | (locked & !appsGC.Contains(appsC.Items[selected].ToString()))))
                {
                    appsC.Items.Remove(appsC.SelectedItem);
                    if (selected < appsC.Items.Count & selected > 0)
                    {
                        appsC.SetSelected(selected, true);
                    }
                    else if (selected == appsC.Items.Count & selected > 0)
                    {
                        appsC.SetSelected(selected - 1, true);
                    }
                    else if (selected == 0 & appsC.Items.Count > 0)
                    {
                        appsC.SetSelected(0, true);
                    }
                }
            }
        }

        private void addSiteExceptionClick(object sender, global::System.EventArgs e)
        {
            string site = siteInputException.Text.ToLower();
            // Empty text makes the left operand 0, so the AND is 0 and nothing happens. Any
            // non-empty text gives -1 and goes on to the pattern test.
            if (((global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(site, "", false) != 0 ? -1 : 0) & ~(int)global::System.Uri.CheckHostName(site)) != 0)
            {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch(site, @"^(https?\://)?[a-zA-Z0-9\*\-\.]+\.[a-zA-Z\*]{1,8}(/\S*)?$"))
                {
                    siteInputException.ForeColor = global::System.Drawing.Color.FromArgb(255, 209, 17, 65);
                }
                else
                {
                    if (global::Microsoft.VisualBasic.Strings.InStr(site, "http://", global::Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        site = global::Microsoft.VisualBasic.Strings.Right(site, site.Length - 7);
                    }

                    if (global::Microsoft.VisualBasic.Strings.InStr(site, "https://", global::Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        site = global::Microsoft.VisualBasic.Strings.Right(site, site.Length - 8);
                    }

                    if (global::Microsoft.VisualBasic.Strings.InStr(site, "www.", global::Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        site = global::Microsoft.VisualBasic.Strings.Right(site, site.Length - 4);
                    }

                    // Everything from the first slash on is cut: in 'a.org/x' InStr gives 6 and
                    // Left keeps 5 characters, 'a.org'.
                    if (global::Microsoft.VisualBasic.Strings.InStr(site, "/", global::Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                    {
                        var index = global::Microsoft.VisualBasic.Strings.InStr(site, "/", global::Microsoft.VisualBasic.CompareMethod.Binary);
                        site = global::Microsoft.VisualBasic.Strings.Left(site, index - 1);
                    }

                    // A host already in the list is selected rather than added a second time.
                    if (siteException.Items.Contains(site))
                    {
                        siteException.SetSelected(siteException.Items.IndexOf(site), true);
                    }
                    else
                    {
                        siteException.Items.Add(site);
                    }
                }
            }
        }

        private void siteInputExceptionKeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            // Enter acts like the add button. The text is then selected so the next entry
            // replaces it. SuppressKeyPress stops the key from also reaching the text box.
            if (e.KeyValue == (int)global::System.Windows.Forms.Keys.Enter)
            {
                this.addSiteException.PerformClick();
                siteInputException.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Spaces are literal in a custom DateTimePicker format, so the padding shifts the time to
        /// the right inside the box. The 12-hour string has fewer leading spaces and adds the AM/PM
        /// designator tt.
        /// </summary>
        private void toggle24hourTimer_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (toggle24hourTimer.Checked)
            {
                timerTimePicker.CustomFormat = "                       HH:mm";
                // toggle24hr is kept in the same state as this toggle on both branches.
                toggle24hr.Checked = true;
            }
            else
            {
                timerTimePicker.CustomFormat = "                    hh:mm tt";
                toggle24hr.Checked = false;
            }
        }

        /// <summary>
        /// Unlike the application lists, exception entries are not guarded by the locked flag; the
        /// reselection after removal follows the same rules as appsAKeyPress.
        /// </summary>
        private void siteExceptionKeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if ((siteException.Items.Count > 0) && ((e.KeyValue == (int)global::System.Windows.Forms.Keys.Delete) | (e.KeyValue == (int)global::System.Windows.Forms.Keys.Back)))
            {
                var selected = siteException.SelectedIndex;
                siteException.Items.Remove(siteException.SelectedItem);
                if (selected < siteException.Items.Count & selected > 0)
                {
                    siteException.SetSelected(selected, true);
                }
                else if (selected == siteException.Items.Count & selected > 0)
                {
                    siteException.SetSelected(selected - 1, true);
                }
                else if ((selected == 0) & (siteException.Items.Count > 0))
                {
                    siteException.SetSelected(0, true);
                }
            }
        }

        private void importSiteException_Click(object sender, global::System.EventArgs e)
        {
            if (importFile.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
            {
                string fileSelected = importFile.FileName;
                if (global::System.IO.File.Exists(fileSelected))
                {
                    // A read or parse failure ends the import at that point. Entries added before
                    // the failure stay in the list, and the exception goes to writeError.
                    try
                    {
                        // The file is normalised before splitting: carriage returns and all spaces
                        // are removed, commas become newlines and the text is lowercased. For
                        // example, 'a.org, B.org' followed by a line 'c.org' yields 'a.org',
                        // 'b.org' and 'c.org'.
                        string sitesRaw = global::Cold_Turkey.My.MyProject.Computer.FileSystem.ReadAllText(fileSelected).Replace("\r", "").Replace(" ", "").Replace(",", "\n").ToLower();
                        // A limit of -1 means no limit on the number of pieces; blank lines
                        // produce empty entries, which the next test skips.
                        var sitesFile = global::Microsoft.VisualBasic.Strings.Split(sitesRaw, "\n", -1, global::Microsoft.VisualBasic.CompareMethod.Binary);
                        foreach (var entry in sitesFile)
                        {
                            string site = entry;
                            // Entries without a dot are dropped before any stripping.
                            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(site, "", false) != 0 && (global::Microsoft.VisualBasic.Strings.InStr(site, ".", global::Microsoft.VisualBasic.CompareMethod.Binary) != 0))
                            {
                                // Same prefix and path stripping as addSiteExceptionClick, but
                                // here it runs before the pattern test, so the pattern sees the
                                // bare host.
                                if (global::Microsoft.VisualBasic.Strings.InStr(site, "http://", global::Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                                {
                                    site = global::Microsoft.VisualBasic.Strings.Right(site, site.Length - 7);
                                }

                                if (global::Microsoft.VisualBasic.Strings.InStr(site, "https://", global::Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                                {
                                    site = global::Microsoft.VisualBasic.Strings.Right(site, site.Length - 8);
                                }

                                if (global::Microsoft.VisualBasic.Strings.InStr(site, "www.", global::Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                                {
                                    site = global::Microsoft.VisualBasic.Strings.Right(site, site.Length - 4);
                                }

                                if (global::Microsoft.VisualBasic.Strings.InStr(site, "/", global::Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                                {
                                    var index = global::Microsoft.VisualBasic.Strings.InStr(site, "/", global::Microsoft.VisualBasic.CompareMethod.Binary);
                                    site = global::Microsoft.VisualBasic.Strings.Left(site, index - 1);
                                }

                                // A host is added only when it is not already listed and it
                                // matches the pattern. Both sides of the | are evaluated. A
                                // rejected line is skipped without notice.
                                if (!(siteException.Items.Contains(site) | !global::System.Text.RegularExpressions.Regex.IsMatch(site, @"^(https?\://)?[a-zA-Z0-9\*\-\.]+\.[a-zA-Z\*]{1,8}(/\S*)?$")))
                                {
                                    siteException.Items.Add(site);
                                }
                            }
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        writeError(ex);
                    }
                }
            }
        }

        #endregion
        #region Core Functions

        private void validateSettings()
        {
            try
            {
                // The label is reset first because its Purple style is the failure flag tested
                // below. Each failing check hides the three start controls, sets Purple and writes
                // an error text.
                startLabel.Style = global::MetroFramework.MetroColorStyle.Default;
                startLabel.Text = "";
                // Timer mode is chosen by which schedule sub-tab is selected, compared by its
                // Name.
                if (global::Microsoft.VisualBasic.Strings.StrComp(this.scheduleTabs.SelectedTab.Name, "scheduleTimer", global::Microsoft.VisualBasic.CompareMethod.Binary) == 0)
                {
                    // The time check runs only when the chosen date is today. At 14:30, a time of
                    // 13:59 fails on the hour, and 14:30 fails because the hour is equal and 30 <=
                    // 30. A time of 14:31 passes.
                    if (global::System.DateTime.Compare(timerDatePicker.Value.Date, global::Microsoft.VisualBasic.DateAndTime.Today) == 0)
                    {
                        if (timerTimePicker.Value.Hour < global::Microsoft.VisualBasic.DateAndTime.Now.Hour)
                        {
                            goColdTurkey.Visible = false;
                            facebookCheckbox.Visible = false;
                            restartLabel.Visible = false;
                            startLabel.Style = global::MetroFramework.MetroColorStyle.Purple;
                            startLabel.Text = "Opps!\r\nPlease ensure that you have set the timer in the future.";
                        }
                        else if ((timerTimePicker.Value.Hour == global::Microsoft.VisualBasic.DateAndTime.Now.Hour) & (timerTimePicker.Value.Minute <= global::Microsoft.VisualBasic.DateAndTime.Now.Minute))
                        {
                            goColdTurkey.Visible = false;
                            facebookCheckbox.Visible = false;
                            restartLabel.Visible = false;
                            startLabel.Style = global::MetroFramework.MetroColorStyle.Purple;
                            startLabel.Text = "Opps!\r\nPlease ensure that you have set the timer in the future.";
                        }
                    }

                    // Runs only if the time check passed. At least one group toggle must be
                    // checked, and at least one of the six site and application lists must be
                    // non-empty.
                    if (startLabel.Style != global::MetroFramework.MetroColorStyle.Purple)
                    {
                        if ((!(timerGroupA.CheckState == global::System.Windows.Forms.CheckState.Checked) & !(timerGroupB.CheckState == global::System.Windows.Forms.CheckState.Checked) & !(timerGroupC.CheckState == global::System.Windows.Forms.CheckState.Checked)) | (siteA.Items.Count == 0 & siteB.Items.Count == 0 & siteC.Items.Count == 0 & appsA.Items.Count == 0 & appsB.Items.Count == 0 & appsC.Items.Count == 0))
                        {
                            goColdTurkey.Visible = false;
                            facebookCheckbox.Visible = false;
                            restartLabel.Visible = false;
                            startLabel.Style = global::MetroFramework.MetroColorStyle.Purple;
                            startLabel.Text = "Opps!\r\nPlease ensure that you have selected something to block.";
                        }
                    }
                }
                else if (toggleLock.CheckState == global::System.Windows.Forms.CheckState.Checked)
                {
                    // Used when the schedule tab is selected and the lock toggle is checked. The
                    // unlock date and time get the same today-only future check as the timer.
                    if (global::System.DateTime.Compare(lockDatePicker.Value.Date, global::Microsoft.VisualBasic.DateAndTime.Today) == 0)
                    {
                        if (lockTimePicker.Value.Hour < global::Microsoft.VisualBasic.DateAndTime.Now.Hour)
                        {
                            goColdTurkey.Visible = false;
                            facebookCheckbox.Visible = false;
                            restartLabel.Visible = false;
                            startLabel.Style = global::MetroFramework.MetroColorStyle.Purple;
                            startLabel.Text = "Opps!\r\nPlease ensure that you have set the schedule to unlock in the future.";
                        }
                        else if ((lockTimePicker.Value.Hour == global::Microsoft.VisualBasic.DateAndTime.Now.Hour) & (lockTimePicker.Value.Minute <= global::Microsoft.VisualBasic.DateAndTime.Now.Minute))
                        {
                            goColdTurkey.Visible = false;
                            facebookCheckbox.Visible = false;
                            restartLabel.Visible = false;
                            startLabel.Style = global::MetroFramework.MetroColorStyle.Purple;
                            startLabel.Text = "Opps!\r\nPlease ensure that you have set the schedule to unlock in the future.";
                        }
                    }
                }

                // Runs only when no check has failed. The start controls are shown again and the
                // summary text is built.
                if (startLabel.Style != global::MetroFramework.MetroColorStyle.Purple)
                {
                    var scheduleSet = false;
                    var selected = false;
                    // A label in the schedule panel counts as set when it is not times24 or
                    // timesNon24 and its back colour is not ControlDark. Any such label marks the
                    // schedule as set, and the first one found ends the scan.
                    foreach (var item in schedulePanel.Controls)
                    {
                        if (item is global::System.Windows.Forms.Label & !(global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(((global::System.Windows.Forms.Control)item).Name, "times24", false) == 0) & !(global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(((global::System.Windows.Forms.Control)item).Name, "timesNon24", false) == 0) && ((global::System.Windows.Forms.Control)item).BackColor != global::System.Drawing.SystemColors.ControlDark)
                        {
                            scheduleSet = true;
                            break;
                        }
                    }
                    // selected is true when any of the six lists has at least one entry.
                    if (!(siteA.Items.Count == 0) | !(siteB.Items.Count == 0) | !(siteC.Items.Count == 0) | !(appsA.Items.Count == 0) | !(appsB.Items.Count == 0) | !(appsC.Items.Count == 0))
                    {
                        selected = true;
                    }

                    goColdTurkey.Visible = true;
                    facebookCheckbox.Visible = true;
                    restartLabel.Visible = true;
                    if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.scheduleTabs.SelectedTab.Name, "scheduleTimer", false) == 0)
                    {
                        if (selected)
                        {
                            // Checked groups are appended in A, B, C order, each with a leading
                            // space. Checking A and C gives ' Group A Group C', which follows
                            // 'from:' directly in the message.
                            string groups = "";
                            if (timerGroupA.CheckState == global::System.Windows.Forms.CheckState.Checked)
                            {
                                groups += " Group A";
                            }

                            if (timerGroupB.CheckState == global::System.Windows.Forms.CheckState.Checked)
                            {
                                groups += " Group B";
                            }

                            if (timerGroupC.CheckState == global::System.Windows.Forms.CheckState.Checked)
                            {
                                groups += " Group C";
                            }

                            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(groups, "", false) == 0)
                            {
                                startLabel.Text = "Lame!\r\nYou haven't selected any groups to block with the timer.";
                            }
                            else
                            {
                                // The end time shown is the timer picker's short time followed by
                                // the date picker's long date.
                                startLabel.Text = "You will be blocked by the timer you have set.\r\n\r\nYou will be blocked from:" + groups + "\r\nUntil: " + timerTimePicker.Value.ToShortTimeString() + @" on " + this.timerDatePicker.Value.Date.ToLongDateString();
                            }
                        }
                        else
                        {
                            startLabel.Text = "Lame!\r\nYou have not set any sites or applications to block!";
                        }
                    }
                    else if (selected | scheduleSet)
                    {
                        // On the schedule tab, the summary needs either a listed entry or a set
                        // schedule label. The lock toggle picks between the locked wording, which
                        // quotes the unlock time and date, and the unlocked wording.
                        if (toggleLock.CheckState == global::System.Windows.Forms.CheckState.Checked)
                        {
                            startLabel.Text = "You will be blocked by the schedule you have set. The schedule reoccurs weekly.\r\n\r\nThe schedule is locked until: " + lockTimePicker.Value.ToShortTimeString() + @" on " + this.lockDatePicker.Value.Date.ToLongDateString() + "\r\nUntil then, you will only be able to add more sites, applications and blocked time.";
                        }
                        else
                        {
                            startLabel.Text = "You will be blocked by the schedule you have set. The schedule reoccurs weekly.\r\n\r\nThe schedule is not locked and may be modified at any time.";
                        }
                    }
                    else
                    {
                        startLabel.Text = "Lame!\r\nYou have not set any sites or applications to block, or haven't selected anything on the schedule.";
                    }
                }
            }
            catch (global::System.Exception ex)
            {
                // Any exception in the checks goes to writeError; the label and the start controls
                // keep whatever state they had reached.
                writeError(ex);
            }
        }

        #endregion
    }

}
