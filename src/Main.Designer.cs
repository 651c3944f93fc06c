using System;
using Microsoft.VisualBasic.CompilerServices;

namespace Cold_Turkey
{
public partial class Main : MetroFramework.Forms.MetroForm
{
    internal virtual MetroFramework.Components.MetroStyleManager MetroStyleManagerDark {
        get { return _MetroStyleManagerDark; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MetroStyleManagerDark = value; }
    }
    internal virtual MetroFramework.Controls.MetroTabControl MetroTabControl {
        get { return _MetroTabControl; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_MetroTabControl != null) {
                _MetroTabControl.SelectedIndexChanged -= metroTabIndexChanged;
            }
            _MetroTabControl = value;
            if (_MetroTabControl != null) {
                _MetroTabControl.SelectedIndexChanged += metroTabIndexChanged;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroTabPage tabSites {
        get { return _tabSites; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _tabSites = value; }
    }
    internal virtual MetroFramework.Controls.MetroTabPage tabSchedule {
        get { return _tabSchedule; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _tabSchedule = value; }
    }
    internal virtual MetroFramework.Controls.MetroTabPage tabStart {
        get { return _tabStart; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _tabStart = value; }
    }
    internal virtual System.Windows.Forms.TextBox siteInput {
        get { return _siteInput; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_siteInput != null) {
                _siteInput.TextChanged -= siteInput_TextChanged;
                _siteInput.KeyDown -= siteInputKeyDown;
                _siteInput.Enter -= siteInputClick;
            }
            _siteInput = value;
            if (_siteInput != null) {
                _siteInput.TextChanged += siteInput_TextChanged;
                _siteInput.KeyDown += siteInputKeyDown;
                _siteInput.Enter += siteInputClick;
            }
        }
    }
    internal virtual System.Windows.Forms.ListBox siteA {
        get { return _siteA; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_siteA != null) {
                _siteA.KeyDown -= siteAKeyPress;
            }
            _siteA = value;
            if (_siteA != null) {
                _siteA.KeyDown += siteAKeyPress;
            }
        }
    }
    internal virtual System.Windows.Forms.ListBox siteC {
        get { return _siteC; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_siteC != null) {
                _siteC.KeyDown -= siteCKeyPress;
            }
            _siteC = value;
            if (_siteC != null) {
                _siteC.KeyDown += siteCKeyPress;
            }
        }
    }
    internal virtual System.Windows.Forms.ListBox siteB {
        get { return _siteB; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_siteB != null) {
                _siteB.KeyDown -= siteBKeyPress;
            }
            _siteB = value;
            if (_siteB != null) {
                _siteB.KeyDown += siteBKeyPress;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroButton addSiteC {
        get { return _addSiteC; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_addSiteC != null) {
                _addSiteC.Click -= addSiteC_Click;
            }
            _addSiteC = value;
            if (_addSiteC != null) {
                _addSiteC.Click += addSiteC_Click;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroButton addSiteB {
        get { return _addSiteB; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_addSiteB != null) {
                _addSiteB.Click -= addSiteB_Click;
            }
            _addSiteB = value;
            if (_addSiteB != null) {
                _addSiteB.Click += addSiteB_Click;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroButton addSiteA {
        get { return _addSiteA; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_addSiteA != null) {
                _addSiteA.Click -= addSiteA_Click;
            }
            _addSiteA = value;
            if (_addSiteA != null) {
                _addSiteA.Click += addSiteA_Click;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroTabPage tabApplication {
        get { return _tabApplication; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _tabApplication = value; }
    }
    internal virtual MetroFramework.Controls.MetroButton appsBrowse {
        get { return _appsBrowse; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_appsBrowse != null) {
                _appsBrowse.Click -= appsBrowse_Click;
            }
            _appsBrowse = value;
            if (_appsBrowse != null) {
                _appsBrowse.Click += appsBrowse_Click;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroButton addAppsC {
        get { return _addAppsC; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_addAppsC != null) {
                _addAppsC.Click -= addAppsC_Click;
            }
            _addAppsC = value;
            if (_addAppsC != null) {
                _addAppsC.Click += addAppsC_Click;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroButton addAppsB {
        get { return _addAppsB; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_addAppsB != null) {
                _addAppsB.Click -= addAppsB_Click;
            }
            _addAppsB = value;
            if (_addAppsB != null) {
                _addAppsB.Click += addAppsB_Click;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroButton addAppsA {
        get { return _addAppsA; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_addAppsA != null) {
                _addAppsA.Click -= addAppsA_Click;
            }
            _addAppsA = value;
            if (_addAppsA != null) {
                _addAppsA.Click += addAppsA_Click;
            }
        }
    }
    internal virtual System.Windows.Forms.ListBox appsC {
        get { return _appsC; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_appsC != null) {
                _appsC.KeyDown -= appsCKeyPress;
            }
            _appsC = value;
            if (_appsC != null) {
                _appsC.KeyDown += appsCKeyPress;
            }
        }
    }
    internal virtual System.Windows.Forms.ListBox appsB {
        get { return _appsB; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_appsB != null) {
                _appsB.KeyDown -= appsBKeyPress;
            }
            _appsB = value;
            if (_appsB != null) {
                _appsB.KeyDown += appsBKeyPress;
            }
        }
    }
    internal virtual System.Windows.Forms.ListBox appsA {
        get { return _appsA; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_appsA != null) {
                _appsA.KeyDown -= appsAKeyPress;
            }
            _appsA = value;
            if (_appsA != null) {
                _appsA.KeyDown += appsAKeyPress;
            }
        }
    }
    internal virtual System.Windows.Forms.TextBox appsInput {
        get { return _appsInput; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _appsInput = value; }
    }
    internal virtual MetroFramework.Controls.MetroButton importSiteB {
        get { return _importSiteB; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_importSiteB != null) {
                _importSiteB.Click -= importSiteB_Click;
            }
            _importSiteB = value;
            if (_importSiteB != null) {
                _importSiteB.Click += importSiteB_Click;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroButton importSiteA {
        get { return _importSiteA; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_importSiteA != null) {
                _importSiteA.Click -= importSiteA_Click;
            }
            _importSiteA = value;
            if (_importSiteA != null) {
                _importSiteA.Click += importSiteA_Click;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroButton importSiteC {
        get { return _importSiteC; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_importSiteC != null) {
                _importSiteC.Click -= importSiteC_Click;
            }
            _importSiteC = value;
            if (_importSiteC != null) {
                _importSiteC.Click += importSiteC_Click;
            }
        }
    }
    internal virtual System.Windows.Forms.NotifyIcon notifyIcon {
        get { return _notifyIcon; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_notifyIcon != null) {
                _notifyIcon.Click -= notifyIcon_Click;
            }
            _notifyIcon = value;
            if (_notifyIcon != null) {
                _notifyIcon.Click += notifyIcon_Click;
            }
        }
    }
    internal virtual System.Windows.Forms.Panel schedulePanel {
        get { return _schedulePanel; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_schedulePanel != null) {
                _schedulePanel.MouseEnter -= enableScrollWheel;
            }
            _schedulePanel = value;
            if (_schedulePanel != null) {
                _schedulePanel.MouseEnter += enableScrollWheel;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroToggle toggleLock {
        get { return _toggleLock; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_toggleLock != null) {
                _toggleLock.CheckedChanged -= toggleLock_CheckedChanged;
            }
            _toggleLock = value;
            if (_toggleLock != null) {
                _toggleLock.CheckedChanged += toggleLock_CheckedChanged;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroLabel MetroLabel2 {
        get { return _MetroLabel2; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MetroLabel2 = value; }
    }
    internal virtual System.Windows.Forms.DateTimePicker lockDatePicker {
        get { return _lockDatePicker; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _lockDatePicker = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel times24 {
        get { return _times24; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _times24 = value; }
    }
    internal virtual MetroFramework.Controls.MetroTabControl scheduleTabs {
        get { return _scheduleTabs; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_scheduleTabs != null) {
                _scheduleTabs.SelectedIndexChanged -= scheduleTabs_SelectedIndexChanged;
            }
            _scheduleTabs = value;
            if (_scheduleTabs != null) {
                _scheduleTabs.SelectedIndexChanged += scheduleTabs_SelectedIndexChanged;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroTabPage scheduleScheduler {
        get { return _scheduleScheduler; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _scheduleScheduler = value; }
    }
    internal virtual MetroFramework.Controls.MetroTabPage scheduleTimer {
        get { return _scheduleTimer; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _scheduleTimer = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel satText {
        get { return _satText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _satText = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel friText {
        get { return _friText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _friText = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel thuText {
        get { return _thuText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _thuText = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel wedText {
        get { return _wedText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _wedText = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel tueText {
        get { return _tueText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _tueText = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel sunText {
        get { return _sunText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _sunText = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel monText {
        get { return _monText; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _monText = value; }
    }
    internal virtual System.Windows.Forms.Panel lockedPanel {
        get { return _lockedPanel; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _lockedPanel = value; }
    }
    internal virtual System.Windows.Forms.DateTimePicker lockTimePicker {
        get { return _lockTimePicker; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _lockTimePicker = value; }
    }
    internal virtual MetroFramework.Controls.MetroLabel MetroLabel1 {
        get { return _MetroLabel1; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MetroLabel1 = value; }
    }
    internal virtual System.Windows.Forms.RadioButton catAPick {
        get { return _catAPick; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_catAPick != null) {
                _catAPick.CheckedChanged -= catAPick_CheckedChanged;
            }
            _catAPick = value;
            if (_catAPick != null) {
                _catAPick.CheckedChanged += catAPick_CheckedChanged;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroLabel MetroLabel4 {
        get { return _MetroLabel4; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _MetroLabel4 = value; }
    }
    internal virtual MetroFramework.Controls.MetroToggle toggle24hr {
        get { return _toggle24hr; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_toggle24hr != null) {
                _toggle24hr.CheckedChanged -= toggle24hr_CheckedChanged;
            }
            _toggle24hr = value;
            if (_toggle24hr != null) {
                _toggle24hr.CheckedChanged += toggle24hr_CheckedChanged;
            }
        }
    }
    internal virtual System.Windows.Forms.RadioButton eraserPick {
        get { return _eraserPick; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_eraserPick != null) {
                _eraserPick.CheckedChanged -= eraserPick_CheckedChanged;
            }
            _eraserPick = value;
            if (_eraserPick != null) {
                _eraserPick.CheckedChanged += eraserPick_CheckedChanged;
            }
        }
    }
    internal virtual System.Windows.Forms.RadioButton catCPick {
        get { return _catCPick; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_catCPick != null) {
                _catCPick.CheckedChanged -= catCPick_CheckedChanged;
            }
            _catCPick = value;
            if (_catCPick != null) {
                _catCPick.CheckedChanged += catCPick_CheckedChanged;
            }
        }
    }
    internal virtual System.Windows.Forms.RadioButton catBPick {
        get { return _catBPick; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            if (_catBPick != null) {
                _catBPick.CheckedChanged -= catBPick_CheckedChanged;
            }
            _catBPick = value;
            if (_catBPick != null) {
                _catBPick.CheckedChanged += catBPick_CheckedChanged;
            }
        }
    }
    internal virtual MetroFramework.Controls.MetroLabel timesNon24 {
        get { return _timesNon24; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _timesNon24 = value; }
    }
    internal virtual System.Windows.Forms.Label Label3 {
        get { return _Label3; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label3 = value; }
    }
    internal virtual System.Windows.Forms.Label Label2 {
        get { return _Label2; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label2 = value; }
    }
    internal virtual System.Windows.Forms.Label Label1 {
        get { return _Label1; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label1 = value; }
    }
    internal virtual System.Windows.Forms.Label Label37 {
        get { return _Label37; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label37 = value; }
    }
    internal virtual System.Windows.Forms.Label Label38 {
        get { return _Label38; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label38 = value; }
    }
    internal virtual System.Windows.Forms.Label Label39 {
        get { return _Label39; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label39 = value; }
    }
    internal virtual System.Windows.Forms.Label Label40 {
        get { return _Label40; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label40 = value; }
    }
    internal virtual System.Windows.Forms.Label Label41 {
        get { return _Label41; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label41 = value; }
    }
    internal virtual System.Windows.Forms.Label Label42 {
        get { return _Label42; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label42 = value; }
    }
    internal virtual System.Windows.Forms.Label Label43 {
        get { return _Label43; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label43 = value; }
    }
    internal virtual System.Windows.Forms.Label Label44 {
        get { return _Label44; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label44 = value; }
    }
    internal virtual System.Windows.Forms.Label Label45 {
        get { return _Label45; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label45 = value; }
    }
    internal virtual System.Windows.Forms.Label Label46 {
        get { return _Label46; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label46 = value; }
    }
    internal virtual System.Windows.Forms.Label Label47 {
        get { return _Label47; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label47 = value; }
    }
    internal virtual System.Windows.Forms.Label Label48 {
        get { return _Label48; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label48 = value; }
    }
    internal virtual System.Windows.Forms.Label Label25 {
        get { return _Label25; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label25 = value; }
    }
    internal virtual System.Windows.Forms.Label Label26 {
        get { return _Label26; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label26 = value; }
    }
    internal virtual System.Windows.Forms.Label Label27 {
        get { return _Label27; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label27 = value; }
    }
    internal virtual System.Windows.Forms.Label Label28 {
        get { return _Label28; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label28 = value; }
    }
    internal virtual System.Windows.Forms.Label Label29 {
        get { return _Label29; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label29 = value; }
    }
    internal virtual System.Windows.Forms.Label Label30 {
        get { return _Label30; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label30 = value; }
    }
    internal virtual System.Windows.Forms.Label Label31 {
        get { return _Label31; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label31 = value; }
    }
    internal virtual System.Windows.Forms.Label Label32 {
        get { return _Label32; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label32 = value; }
    }
    internal virtual System.Windows.Forms.Label Label33 {
        get { return _Label33; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label33 = value; }
    }
    internal virtual System.Windows.Forms.Label Label34 {
        get { return _Label34; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label34 = value; }
    }
    internal virtual System.Windows.Forms.Label Label35 {
        get { return _Label35; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label35 = value; }
    }
    internal virtual System.Windows.Forms.Label Label36 {
        get { return _Label36; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label36 = value; }
    }
    internal virtual System.Windows.Forms.Label Label13 {
        get { return _Label13; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label13 = value; }
    }
    internal virtual System.Windows.Forms.Label Label14 {
        get { return _Label14; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label14 = value; }
    }
    internal virtual System.Windows.Forms.Label Label15 {
        get { return _Label15; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label15 = value; }
    }
    internal virtual System.Windows.Forms.Label Label16 {
        get { return _Label16; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label16 = value; }
    }
    internal virtual System.Windows.Forms.Label Label17 {
        get { return _Label17; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set { _Label17 = value; }
    }
}
}
