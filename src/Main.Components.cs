/*
 * Declares the fields behind the main window and builds its controls in code.
 * `InitializeComponent` creates every control first, suspends layout and defers initialisation of
 * the timer and file watcher, then fills in each tab. Finally it adds the controls to the form and
 * resumes everything. The result is five tabs: sites and applications split into three groups, a
 * schedule with timer and scheduler sub-tabs, site exceptions, and a start page. `Dispose`
 * releases the container that owns the tray icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cold_Turkey
{
    public partial class Main : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Owns the components created with it, such as `notifyIcon`, so that disposing it disposes
        /// them.
        /// </summary>
        private IContainer components;

        private System.Threading.Mutex mutex;
        private bool selfMade;
        private int lastUsedGroup;
        /// <summary>
        /// When true, `goColdTurkey_Click` keeps `lockTime` as it is and does not read the lock
        /// pickers.
        /// </summary>
        private bool locked;
        private List<string> sites;
        private List<string> sitesGA;
        private List<string> sitesGB;
        private List<string> sitesGC;
        private List<string> apps;
        private List<string> appsGA;
        private List<string> appsGB;
        private List<string> appsGC;
        private List<string> schedule;
        private List<string> scheduleGA;
        private List<string> scheduleGB;
        private List<string> scheduleGC;
        private bool firstRun;
        private string oldScheduleGroup;
        private int timerEnabled;
        private string timerGroups;
        /// <summary>
        /// Seconds since 1970-01-01 UTC, as `goColdTurkey_Click` computes it and writes it as the
        /// sixth ct.pol field; 0 there means no lock end was set.
        /// </summary>
        private int lockTime;
        /// <summary>
        /// Written as the seventh ct.pol field through `ToString`.
        /// </summary>
        private int exceptionsEnabled;
        private List<string> exceptions;
        private int toggle24Enabled;
        private OpenFileDialog importFile;
        private OpenFileDialog browseExe;

        private Label _Label1;
        private Label _Label2;
        private Label _Label3;
        private Label _Label13;
        private Label _Label14;
        private Label _Label15;
        private Label _Label16;
        private Label _Label17;
        private Label _Label25;
        private Label _Label26;
        private Label _Label27;
        private Label _Label28;
        private Label _Label29;
        private Label _Label30;
        private Label _Label31;
        private Label _Label32;
        private Label _Label33;
        private Label _Label34;
        private Label _Label35;
        private Label _Label36;
        private Label _Label37;
        private Label _Label38;
        private Label _Label39;
        private Label _Label40;
        private Label _Label41;
        private Label _Label42;
        private Label _Label43;
        private Label _Label44;
        private Label _Label45;
        private Label _Label46;
        private Label _Label47;
        private Label _Label48;
        private Label _Label49;
        private Label _Label50;
        private Label _Label51;
        private Label _Label52;
        private Label _Label53;
        private Label _Label54;
        private Label _Label55;
        private Label _Label56;
        private Label _Label57;
        private Label _Label58;
        private Label _Label59;
        private Label _Label60;
        private Label _Label61;
        private Label _Label62;
        private Label _Label63;
        private Label _Label64;
        private Label _Label65;
        private Label _Label66;
        private Label _Label67;
        private Label _Label68;
        private Label _Label69;
        private Label _Label70;
        private Label _Label71;
        private Label _Label72;
        private Label _Label73;
        private Label _Label74;
        private Label _Label75;
        private Label _Label76;
        private Label _Label77;
        private Label _Label78;
        private Label _Label79;
        private Label _Label80;
        private Label _Label81;
        private Label _Label82;
        private Label _Label83;
        private Label _Label84;
        private Label _Label85;
        private Label _Label86;
        private Label _Label87;
        private Label _Label88;
        private Label _Label89;
        private Label _Label90;
        private Label _Label91;
        private Label _Label92;
        private Label _Label93;
        private Label _Label94;
        private Label _Label95;
        private Label _Label96;
        private Label _Label120;
        private Label _Label121;
        private Label _Label122;
        private Label _Label123;
        private Label _Label124;
        private Label _Label125;
        private Label _Label126;
        private Label _Label127;
        private Label _Label128;
        private Label _Label129;
        private Label _Label130;
        private Label _Label131;
        private Label _Label132;
        private Label _Label133;
        private Label _Label134;
        private Label _Label135;
        private Label _Label136;
        private Label _Label137;
        private Label _Label138;
        private Label _Label139;
        private Label _Label140;
        private Label _Label141;
        private Label _Label142;
        private Label _Label143;
        private Label _Label144;
        private MetroFramework.Controls.MetroLabel _MetroLabel1;
        private MetroFramework.Controls.MetroLabel _MetroLabel2;
        private MetroFramework.Controls.MetroLabel _MetroLabel3;
        private MetroFramework.Controls.MetroLabel _MetroLabel4;
        private MetroFramework.Controls.MetroLabel _MetroLabel5;
        private MetroFramework.Controls.MetroLabel _MetroLabel6;
        private MetroFramework.Components.MetroStyleManager _MetroStyleManagerDark;
        private MetroFramework.Controls.MetroTabControl _MetroTabControl;
        private MetroFramework.Controls.MetroButton _addAppsA;
        private MetroFramework.Controls.MetroButton _addAppsB;
        private MetroFramework.Controls.MetroButton _addAppsC;
        private MetroFramework.Controls.MetroButton _addSiteA;
        private MetroFramework.Controls.MetroButton _addSiteB;
        private MetroFramework.Controls.MetroButton _addSiteC;
        private MetroFramework.Controls.MetroButton _addSiteException;
        private ListBox _appsA;
        private MetroFramework.Controls.MetroButton _appsBrowse;
        private ListBox _appsB;
        private ListBox _appsC;
        private TextBox _appsInput;
        private RadioButton _catAPick;
        private RadioButton _catBPick;
        private RadioButton _catCPick;
        private RadioButton _eraserPick;
        private MetroFramework.Controls.MetroCheckBox _facebookCheckbox;
        private MetroFramework.Controls.MetroLabel _friText;
        private MetroFramework.Controls.MetroButton _goColdTurkey;
        private MetroFramework.Controls.MetroButton _importSiteA;
        private MetroFramework.Controls.MetroButton _importSiteB;
        private MetroFramework.Controls.MetroButton _importSiteC;
        private MetroFramework.Controls.MetroButton _importSiteException;
        private DateTimePicker _lockDatePicker;
        private DateTimePicker _lockTimePicker;
        private Panel _lockedPanel;
        private PictureBox _logo;
        private MetroFramework.Controls.MetroLabel _monText;
        private NotifyIcon _notifyIcon;
        private System.IO.FileSystemWatcher _processBlockWatcher;
        private MetroFramework.Controls.MetroLabel _restartLabel;
        private MetroFramework.Controls.MetroLabel _satText;
        private Panel _schedulePanel;
        private MetroFramework.Controls.MetroTabPage _scheduleScheduler;
        private MetroFramework.Controls.MetroTabControl _scheduleTabs;
        private MetroFramework.Controls.MetroTabPage _scheduleTimer;
        private ListBox _siteA;
        private ListBox _siteB;
        private ListBox _siteC;
        private ListBox _siteException;
        private TextBox _siteInputException;
        private TextBox _siteInput;
        private MetroFramework.Controls.MetroLabel _startLabel;
        private MetroFramework.Controls.MetroLabel _sunText;
        private MetroFramework.Controls.MetroTabPage _tabApplication;
        private MetroFramework.Controls.MetroTabPage _tabExceptions;
        private MetroFramework.Controls.MetroTabPage _tabSchedule;
        private MetroFramework.Controls.MetroTabPage _tabSites;
        private MetroFramework.Controls.MetroTabPage _tabStart;
        private MetroFramework.Controls.MetroLabel _thuText;
        private DateTimePicker _timerDatePicker;
        private CheckBox _timerGroupA;
        private CheckBox _timerGroupB;
        private CheckBox _timerGroupC;
        private System.Timers.Timer _timerNotify;
        private DateTimePicker _timerTimePicker;
        private MetroFramework.Controls.MetroLabel _times24;
        private MetroFramework.Controls.MetroLabel _timesNon24;
        private MetroFramework.Controls.MetroToggle _toggle24hourTimer;
        private MetroFramework.Controls.MetroToggle _toggle24hr;
        private MetroFramework.Controls.MetroToggle _toggleLock;
        private MetroFramework.Components.MetroToolTip _toolTip;
        private MetroFramework.Controls.MetroLabel _tueText;
        private Label _upgradeLink;
        private MetroFramework.Controls.MetroLabel _wedText;

        /// <summary>
        /// The `finally` makes `base.Dispose` run even if disposing the components throws. On the
        /// finalizer path (`disposing` false), managed components are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Every control is constructed before any property is set, so each control added to a
        /// container already exists. The Suspend/Begin calls near the top pair with the Resume/End
        /// calls at the bottom, and adding a control between them needs no extra pairing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.MetroTabControl = new MetroFramework.Controls.MetroTabControl();
            this.tabSites = new MetroFramework.Controls.MetroTabPage();
            this.siteInput = new TextBox();
            this.addSiteA = new MetroFramework.Controls.MetroButton();
            this.addSiteB = new MetroFramework.Controls.MetroButton();
            this.addSiteC = new MetroFramework.Controls.MetroButton();
            this.importSiteA = new MetroFramework.Controls.MetroButton();
            this.importSiteB = new MetroFramework.Controls.MetroButton();
            this.importSiteC = new MetroFramework.Controls.MetroButton();
            this.siteA = new ListBox();
            this.siteB = new ListBox();
            this.siteC = new ListBox();
            this.tabApplication = new MetroFramework.Controls.MetroTabPage();
            this.appsInput = new TextBox();
            this.appsBrowse = new MetroFramework.Controls.MetroButton();
            this.addAppsA = new MetroFramework.Controls.MetroButton();
            this.addAppsB = new MetroFramework.Controls.MetroButton();
            this.addAppsC = new MetroFramework.Controls.MetroButton();
            this.appsA = new ListBox();
            this.appsB = new ListBox();
            this.appsC = new ListBox();
            this.tabSchedule = new MetroFramework.Controls.MetroTabPage();
            this.scheduleTabs = new MetroFramework.Controls.MetroTabControl();
            this.scheduleTimer = new MetroFramework.Controls.MetroTabPage();
            this.MetroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.timerGroupA = new CheckBox();
            this.timerGroupB = new CheckBox();
            this.timerGroupC = new CheckBox();
            this.MetroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.timerDatePicker = new DateTimePicker();
            this.timerTimePicker = new DateTimePicker();
            this.toggle24hourTimer = new MetroFramework.Controls.MetroToggle();
            this.scheduleScheduler = new MetroFramework.Controls.MetroTabPage();
            this.toggleLock = new MetroFramework.Controls.MetroToggle();
            this.lockedPanel = new Panel();
            this.lockDatePicker = new DateTimePicker();
            this.lockTimePicker = new DateTimePicker();
            this.toggle24hr = new MetroFramework.Controls.MetroToggle();
            this.catAPick = new RadioButton();
            this.catBPick = new RadioButton();
            this.catCPick = new RadioButton();
            this.eraserPick = new RadioButton();
            this.schedulePanel = new Panel();
            this.times24 = new MetroFramework.Controls.MetroLabel();
            this.timesNon24 = new MetroFramework.Controls.MetroLabel();
            this.tabExceptions = new MetroFramework.Controls.MetroTabPage();
            this.siteInputException = new TextBox();
            this.addSiteException = new MetroFramework.Controls.MetroButton();
            this.importSiteException = new MetroFramework.Controls.MetroButton();
            this.siteException = new ListBox();
            this.tabStart = new MetroFramework.Controls.MetroTabPage();
            this.startLabel = new MetroFramework.Controls.MetroLabel();
            this.goColdTurkey = new MetroFramework.Controls.MetroButton();
            this.facebookCheckbox = new MetroFramework.Controls.MetroCheckBox();
            this.restartLabel = new MetroFramework.Controls.MetroLabel();
            this.upgradeLink = new Label();
            this.notifyIcon = new NotifyIcon(this.components);
            this.timerNotify = new System.Timers.Timer();
            this.processBlockWatcher = new System.IO.FileSystemWatcher();
            this.importFile = new OpenFileDialog();
            this.browseExe = new OpenFileDialog();
            this.MetroTabControl.SuspendLayout();
            this.tabSites.SuspendLayout();
            this.tabApplication.SuspendLayout();
            this.tabSchedule.SuspendLayout();
            this.scheduleTabs.SuspendLayout();
            this.scheduleTimer.SuspendLayout();
            this.scheduleScheduler.SuspendLayout();
            this.lockedPanel.SuspendLayout();
            this.schedulePanel.SuspendLayout();
            this.tabExceptions.SuspendLayout();
            this.tabStart.SuspendLayout();
            ((ISupportInitialize)this.timerNotify).BeginInit();
            ((ISupportInitialize)this.processBlockWatcher).BeginInit();
            this.SuspendLayout();
            //
            // MetroTabControl
            //
            this.MetroTabControl.Controls.Add(this.tabSites);
            this.MetroTabControl.Controls.Add(this.tabApplication);
            this.MetroTabControl.Controls.Add(this.tabSchedule);
            this.MetroTabControl.Controls.Add(this.tabExceptions);
            this.MetroTabControl.Controls.Add(this.tabStart);
            this.MetroTabControl.Location = new Point(12, 40);
            this.MetroTabControl.Name = "MetroTabControl";
            this.MetroTabControl.Size = new Size(576, 418);
            //
            // tabSites
            //
            this.tabSites.Controls.Add(this.siteInput);
            this.tabSites.Controls.Add(this.addSiteA);
            this.tabSites.Controls.Add(this.addSiteB);
            this.tabSites.Controls.Add(this.addSiteC);
            this.tabSites.Controls.Add(this.importSiteA);
            this.tabSites.Controls.Add(this.importSiteB);
            this.tabSites.Controls.Add(this.importSiteC);
            this.tabSites.Controls.Add(this.siteA);
            this.tabSites.Controls.Add(this.siteB);
            this.tabSites.Controls.Add(this.siteC);
            this.tabSites.Name = "tabSites";
            this.tabSites.Text = "Sites";
            this.siteInput.Location = new Point(8, 8);
            this.siteInput.Name = "siteInput";
            this.siteInput.Size = new Size(552, 20);
            this.addSiteA.Location = new Point(8, 36);
            this.addSiteA.Name = "addSiteA";
            this.addSiteA.Size = new Size(176, 28);
            this.addSiteA.Text = "Add to Group A";
            this.addSiteB.Location = new Point(192, 36);
            this.addSiteB.Name = "addSiteB";
            this.addSiteB.Size = new Size(176, 28);
            this.addSiteB.Text = "Add to Group B";
            this.addSiteC.Location = new Point(376, 36);
            this.addSiteC.Name = "addSiteC";
            this.addSiteC.Size = new Size(176, 28);
            this.addSiteC.Text = "Add to Group C";
            this.importSiteA.Location = new Point(8, 68);
            this.importSiteA.Name = "importSiteA";
            this.importSiteA.Size = new Size(176, 28);
            this.importSiteA.Text = "Import to Group A";
            this.importSiteB.Location = new Point(192, 68);
            this.importSiteB.Name = "importSiteB";
            this.importSiteB.Size = new Size(176, 28);
            this.importSiteB.Text = "Import to Group B";
            this.importSiteC.Location = new Point(376, 68);
            this.importSiteC.Name = "importSiteC";
            this.importSiteC.Size = new Size(176, 28);
            this.importSiteC.Text = "Import to Group C";
            this.siteA.Location = new Point(8, 102);
            this.siteA.Name = "siteA";
            this.siteA.Size = new Size(176, 280);
            this.siteB.Location = new Point(192, 102);
            this.siteB.Name = "siteB";
            this.siteB.Size = new Size(176, 280);
            this.siteC.Location = new Point(376, 102);
            this.siteC.Name = "siteC";
            this.siteC.Size = new Size(176, 280);
            //
            // tabApplication
            //
            this.tabApplication.Controls.Add(this.appsInput);
            this.tabApplication.Controls.Add(this.appsBrowse);
            this.tabApplication.Controls.Add(this.addAppsA);
            this.tabApplication.Controls.Add(this.addAppsB);
            this.tabApplication.Controls.Add(this.addAppsC);
            this.tabApplication.Controls.Add(this.appsA);
            this.tabApplication.Controls.Add(this.appsB);
            this.tabApplication.Controls.Add(this.appsC);
            this.tabApplication.Name = "tabApplication";
            this.tabApplication.Text = "Applications";
            this.appsInput.Location = new Point(8, 8);
            this.appsInput.Name = "appsInput";
            this.appsInput.Size = new Size(456, 20);
            this.appsBrowse.Location = new Point(472, 4);
            this.appsBrowse.Name = "appsBrowse";
            this.appsBrowse.Size = new Size(80, 28);
            this.appsBrowse.Text = "Browse...";
            this.addAppsA.Location = new Point(8, 36);
            this.addAppsA.Name = "addAppsA";
            this.addAppsA.Size = new Size(176, 28);
            this.addAppsA.Text = "Add to Group A";
            this.addAppsB.Location = new Point(192, 36);
            this.addAppsB.Name = "addAppsB";
            this.addAppsB.Size = new Size(176, 28);
            this.addAppsB.Text = "Add to Group B";
            this.addAppsC.Location = new Point(376, 36);
            this.addAppsC.Name = "addAppsC";
            this.addAppsC.Size = new Size(176, 28);
            this.addAppsC.Text = "Add to Group C";
            this.appsA.Location = new Point(8, 70);
            this.appsA.Name = "appsA";
            this.appsA.Size = new Size(176, 310);
            this.appsB.Location = new Point(192, 70);
            this.appsB.Name = "appsB";
            this.appsB.Size = new Size(176, 310);
            this.appsC.Location = new Point(376, 70);
            this.appsC.Name = "appsC";
            this.appsC.Size = new Size(176, 310);
            //
            // tabSchedule
            //
            this.tabSchedule.Controls.Add(this.scheduleTabs);
            this.tabSchedule.Name = "tabSchedule";
            this.tabSchedule.Text = "Schedule";
            this.scheduleTabs.Controls.Add(this.scheduleTimer);
            this.scheduleTabs.Controls.Add(this.scheduleScheduler);
            this.scheduleTabs.Dock = DockStyle.Fill;
            this.scheduleTabs.Name = "scheduleTabs";
            //
            // scheduleTimer
            //
            this.scheduleTimer.Controls.Add(this.MetroLabel1);
            this.scheduleTimer.Controls.Add(this.timerGroupA);
            this.scheduleTimer.Controls.Add(this.timerGroupB);
            this.scheduleTimer.Controls.Add(this.timerGroupC);
            this.scheduleTimer.Controls.Add(this.MetroLabel3);
            this.scheduleTimer.Controls.Add(this.timerDatePicker);
            this.scheduleTimer.Controls.Add(this.timerTimePicker);
            this.scheduleTimer.Controls.Add(this.toggle24hourTimer);
            this.scheduleTimer.Name = "scheduleTimer";
            this.scheduleTimer.Text = "Timer";
            this.MetroLabel1.Location = new Point(8, 8);
            this.MetroLabel1.Name = "MetroLabel1";
            this.MetroLabel1.Size = new Size(300, 20);
            this.MetroLabel1.Text = "Block these groups:";
            this.timerGroupA.Appearance = Appearance.Button;
            this.timerGroupA.FlatStyle = FlatStyle.Flat;
            this.timerGroupA.Location = new Point(8, 32);
            this.timerGroupA.Name = "timerGroupA";
            this.timerGroupA.Size = new Size(120, 30);
            this.timerGroupA.Text = "Group A";
            this.timerGroupA.TextAlign = ContentAlignment.MiddleCenter;
            this.timerGroupB.Appearance = Appearance.Button;
            this.timerGroupB.FlatStyle = FlatStyle.Flat;
            this.timerGroupB.Location = new Point(136, 32);
            this.timerGroupB.Name = "timerGroupB";
            this.timerGroupB.Size = new Size(120, 30);
            this.timerGroupB.Text = "Group B";
            this.timerGroupB.TextAlign = ContentAlignment.MiddleCenter;
            this.timerGroupC.Appearance = Appearance.Button;
            this.timerGroupC.FlatStyle = FlatStyle.Flat;
            this.timerGroupC.Location = new Point(264, 32);
            this.timerGroupC.Name = "timerGroupC";
            this.timerGroupC.Size = new Size(120, 30);
            this.timerGroupC.Text = "Group C";
            this.timerGroupC.TextAlign = ContentAlignment.MiddleCenter;
            this.MetroLabel3.Location = new Point(8, 76);
            this.MetroLabel3.Name = "MetroLabel3";
            this.MetroLabel3.Size = new Size(300, 20);
            this.MetroLabel3.Text = "Until:";
            this.timerDatePicker.Location = new Point(8, 100);
            this.timerDatePicker.Name = "timerDatePicker";
            this.timerDatePicker.Size = new Size(240, 20);
            this.timerTimePicker.CustomFormat = "                    hh:mm tt";
            this.timerTimePicker.Format = DateTimePickerFormat.Custom;
            this.timerTimePicker.Location = new Point(256, 100);
            this.timerTimePicker.Name = "timerTimePicker";
            this.timerTimePicker.ShowUpDown = true;
            this.timerTimePicker.Size = new Size(160, 20);
            this.toggle24hourTimer.Location = new Point(8, 132);
            this.toggle24hourTimer.Name = "toggle24hourTimer";
            this.toggle24hourTimer.Size = new Size(200, 24);
            this.toggle24hourTimer.Text = "24-hour clock";
            //
            // scheduleScheduler
            //
            this.scheduleScheduler.Controls.Add(this.toggleLock);
            this.scheduleScheduler.Controls.Add(this.lockedPanel);
            this.scheduleScheduler.Controls.Add(this.toggle24hr);
            this.scheduleScheduler.Controls.Add(this.catAPick);
            this.scheduleScheduler.Controls.Add(this.catBPick);
            this.scheduleScheduler.Controls.Add(this.catCPick);
            this.scheduleScheduler.Controls.Add(this.eraserPick);
            this.scheduleScheduler.Controls.Add(this.schedulePanel);
            this.scheduleScheduler.Name = "scheduleScheduler";
            this.scheduleScheduler.Text = "Scheduler";
            this.toggleLock.Location = new Point(8, 8);
            this.toggleLock.Name = "toggleLock";
            this.toggleLock.Size = new Size(160, 24);
            this.toggleLock.Text = "Lock until:";
            this.lockedPanel.Controls.Add(this.lockDatePicker);
            this.lockedPanel.Controls.Add(this.lockTimePicker);
            this.lockedPanel.Location = new Point(176, 4);
            this.lockedPanel.Name = "lockedPanel";
            this.lockedPanel.Size = new Size(380, 28);
            this.lockedPanel.Visible = false;
            this.lockDatePicker.Location = new Point(0, 2);
            this.lockDatePicker.Name = "lockDatePicker";
            this.lockDatePicker.Size = new Size(220, 20);
            this.lockTimePicker.CustomFormat = "                    hh:mm tt";
            this.lockTimePicker.Format = DateTimePickerFormat.Custom;
            this.lockTimePicker.Location = new Point(228, 2);
            this.lockTimePicker.Name = "lockTimePicker";
            this.lockTimePicker.ShowUpDown = true;
            this.lockTimePicker.Size = new Size(150, 20);
            this.toggle24hr.Location = new Point(8, 40);
            this.toggle24hr.Name = "toggle24hr";
            this.toggle24hr.Size = new Size(160, 24);
            this.toggle24hr.Text = "24-hour clock";
            this.catAPick.Appearance = Appearance.Button;
            this.catAPick.FlatStyle = FlatStyle.Flat;
            this.catAPick.Location = new Point(176, 38);
            this.catAPick.Name = "catAPick";
            this.catAPick.Size = new Size(80, 28);
            this.catAPick.Text = "Group A";
            this.catBPick.Appearance = Appearance.Button;
            this.catBPick.FlatStyle = FlatStyle.Flat;
            this.catBPick.Location = new Point(262, 38);
            this.catBPick.Name = "catBPick";
            this.catBPick.Size = new Size(80, 28);
            this.catBPick.Text = "Group B";
            this.catCPick.Appearance = Appearance.Button;
            this.catCPick.FlatStyle = FlatStyle.Flat;
            this.catCPick.Location = new Point(348, 38);
            this.catCPick.Name = "catCPick";
            this.catCPick.Size = new Size(80, 28);
            this.catCPick.Text = "Group C";
            this.eraserPick.Appearance = Appearance.Button;
            this.eraserPick.FlatStyle = FlatStyle.Flat;
            this.eraserPick.Location = new Point(434, 38);
            this.eraserPick.Name = "eraserPick";
            this.eraserPick.Size = new Size(80, 28);
            this.eraserPick.Text = "Eraser";
            this.schedulePanel.AutoScroll = true;
            this.schedulePanel.Controls.Add(this.times24);
            this.schedulePanel.Controls.Add(this.timesNon24);
            this.schedulePanel.Location = new Point(8, 72);
            this.schedulePanel.Name = "schedulePanel";
            this.schedulePanel.Size = new Size(548, 280);
            this.times24.Location = new Point(0, 0);
            this.times24.Name = "times24";
            this.times24.Size = new Size(120, 600);
            this.times24.Text = "00:00 - 23:59";
            this.times24.Visible = false;
            this.timesNon24.Location = new Point(0, 0);
            this.timesNon24.Name = "timesNon24";
            this.timesNon24.Size = new Size(120, 600);
            this.timesNon24.Text = "12:00 AM - 11:59 PM";
            //
            // tabExceptions
            //
            this.tabExceptions.Controls.Add(this.siteInputException);
            this.tabExceptions.Controls.Add(this.addSiteException);
            this.tabExceptions.Controls.Add(this.importSiteException);
            this.tabExceptions.Controls.Add(this.siteException);
            this.tabExceptions.Name = "tabExceptions";
            this.tabExceptions.Text = "Exceptions";
            this.siteInputException.Location = new Point(8, 8);
            this.siteInputException.Name = "siteInputException";
            this.siteInputException.Size = new Size(330, 20);
            this.addSiteException.Location = new Point(346, 4);
            this.addSiteException.Name = "addSiteException";
            this.addSiteException.Size = new Size(100, 28);
            this.addSiteException.Text = "Add exception";
            this.importSiteException.Location = new Point(452, 4);
            this.importSiteException.Name = "importSiteException";
            this.importSiteException.Size = new Size(100, 28);
            this.importSiteException.Text = "Import";
            this.siteException.Location = new Point(8, 40);
            this.siteException.Name = "siteException";
            this.siteException.Size = new Size(544, 340);
            //
            // tabStart
            //
            this.tabStart.Controls.Add(this.startLabel);
            this.tabStart.Controls.Add(this.goColdTurkey);
            this.tabStart.Controls.Add(this.facebookCheckbox);
            this.tabStart.Controls.Add(this.restartLabel);
            this.tabStart.Name = "tabStart";
            this.tabStart.Text = "Start";
            this.startLabel.Location = new Point(8, 8);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new Size(544, 200);
            this.goColdTurkey.Location = new Point(8, 216);
            this.goColdTurkey.Name = "goColdTurkey";
            this.goColdTurkey.Size = new Size(200, 36);
            this.goColdTurkey.Text = "Start";
            this.goColdTurkey.Visible = false;
            this.facebookCheckbox.Location = new Point(8, 262);
            this.facebookCheckbox.Name = "facebookCheckbox";
            this.facebookCheckbox.Size = new Size(200, 24);
            this.facebookCheckbox.Text = "Share on Facebook";
            this.facebookCheckbox.Visible = false;
            this.restartLabel.Location = new Point(8, 292);
            this.restartLabel.Name = "restartLabel";
            this.restartLabel.Size = new Size(544, 40);
            this.restartLabel.Text = "A browser that is already open may need a restart for the block to take effect.";
            this.restartLabel.Visible = false;
            //
            // upgradeLink
            //
            this.upgradeLink.Cursor = Cursors.Hand;
            this.upgradeLink.ForeColor = Color.FromArgb(255, 0, 174, 219);
            this.upgradeLink.Location = new Point(470, 14);
            this.upgradeLink.Name = "upgradeLink";
            this.upgradeLink.Size = new Size(118, 20);
            this.upgradeLink.Text = "Upgrade to Pro";
            //
            // notifyIcon
            //
            this.notifyIcon.Icon = SystemIcons.Application;
            this.notifyIcon.Text = "Site blocker";
            //
            // timerNotify
            //
            this.timerNotify.Interval = 3000;
            this.timerNotify.SynchronizingObject = this;
            //
            // processBlockWatcher
            //
            this.processBlockWatcher.EnableRaisingEvents = true;
            this.processBlockWatcher.Filter = "ct.pol";
            this.processBlockWatcher.NotifyFilter = System.IO.NotifyFilters.LastWrite;
            this.processBlockWatcher.SynchronizingObject = this;
            //
            // importFile, browseExe
            //
            this.importFile.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            this.browseExe.Filter = "Programs (*.exe)|*.exe";
            //
            // Main
            //
            this.ClientSize = new Size(600, 470);
            this.Controls.Add(this.MetroTabControl);
            this.Controls.Add(this.upgradeLink);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = SystemIcons.Application;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.Text = "Site Blocker";
            this.MetroTabControl.ResumeLayout(false);
            this.tabSites.ResumeLayout(false);
            this.tabSites.PerformLayout();
            this.tabApplication.ResumeLayout(false);
            this.tabApplication.PerformLayout();
            this.tabSchedule.ResumeLayout(false);
            this.scheduleTabs.ResumeLayout(false);
            this.scheduleTimer.ResumeLayout(false);
            this.scheduleScheduler.ResumeLayout(false);
            this.lockedPanel.ResumeLayout(false);
            this.schedulePanel.ResumeLayout(false);
            this.tabExceptions.ResumeLayout(false);
            this.tabExceptions.PerformLayout();
            this.tabStart.ResumeLayout(false);
            ((ISupportInitialize)this.timerNotify).EndInit();
            ((ISupportInitialize)this.processBlockWatcher).EndInit();
            this.ResumeLayout(false);
        }
    }
}
