/*
 * Gives a MetroForm window typed access to its controls and to two background event sources, a
 * System.Timers.Timer and a FileSystemWatcher. Each one sits behind an internal virtual property.
 * Each setter is marked Synchronized, which for an instance member locks on the form object
 * itself. Store-only properties, such as most labels, the date and time pickers and the logo, just
 * keep the reference. Properties for input controls and event sources unhook the form's handler
 * from the previous object and hook it onto the new one, so handlers get wired only when an object
 * is assigned through its property, never by writing the backing field directly.
 */
using System;
using System.IO;
using System.Threading;
using System.Timers;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using MetroFramework.Forms;
using Cold_Turkey;

namespace Cold_Turkey
{
	public partial class Main : MetroForm
	{
		/// <summary>
		/// Like every label property here, this one only stores the control and wires no events, so
		/// swapping the label changes nothing about how the form reacts to input.
		/// </summary>
		internal virtual Label Label120 {
			get { return _Label120; }
			// The attribute sits on the setter alone. Two threads assigning properties on the same
			// form take turns under the form's lock, while getters read with no lock at all.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label120 = value; }
		}
		internal virtual Label Label121 {
			get { return _Label121; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label121 = value; }
		}
		internal virtual Label Label122 {
			get { return _Label122; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label122 = value; }
		}
		internal virtual Label Label123 {
			get { return _Label123; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label123 = value; }
		}
		internal virtual Label Label124 {
			get { return _Label124; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label124 = value; }
		}
		internal virtual Label Label125 {
			get { return _Label125; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label125 = value; }
		}
		internal virtual Label Label126 {
			get { return _Label126; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label126 = value; }
		}
		internal virtual Label Label127 {
			get { return _Label127; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label127 = value; }
		}
		internal virtual Label Label128 {
			get { return _Label128; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label128 = value; }
		}
		internal virtual Label Label129 {
			get { return _Label129; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label129 = value; }
		}
		internal virtual Label Label130 {
			get { return _Label130; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label130 = value; }
		}
		internal virtual Label Label131 {
			get { return _Label131; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label131 = value; }
		}
		internal virtual Label Label132 {
			get { return _Label132; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label132 = value; }
		}
		internal virtual Label Label133 {
			get { return _Label133; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label133 = value; }
		}
		internal virtual Label Label134 {
			get { return _Label134; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label134 = value; }
		}
		internal virtual Label Label135 {
			get { return _Label135; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label135 = value; }
		}
		internal virtual Label Label136 {
			get { return _Label136; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label136 = value; }
		}
		internal virtual Label Label137 {
			get { return _Label137; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label137 = value; }
		}
		internal virtual Label Label138 {
			get { return _Label138; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label138 = value; }
		}
		internal virtual Label Label139 {
			get { return _Label139; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label139 = value; }
		}
		internal virtual Label Label140 {
			get { return _Label140; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label140 = value; }
		}
		internal virtual Label Label141 {
			get { return _Label141; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label141 = value; }
		}
		internal virtual Label Label142 {
			get { return _Label142; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label142 = value; }
		}
		internal virtual Label Label143 {
			get { return _Label143; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label143 = value; }
		}
		internal virtual Label Label144 {
			get { return _Label144; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label144 = value; }
		}
		/// <summary>
		/// The getter returns whatever was last stored, which is null until a control has been
		/// assigned, so any code reading these labels before setup finishes has to expect null.
		/// </summary>
		internal virtual Label Label49 {
			get { return _Label49; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label49 = value; }
		}
		internal virtual Label Label50 {
			get { return _Label50; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label50 = value; }
		}
		internal virtual Label Label51 {
			get { return _Label51; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label51 = value; }
		}
		internal virtual Label Label52 {
			get { return _Label52; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label52 = value; }
		}
		internal virtual Label Label53 {
			get { return _Label53; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label53 = value; }
		}
		internal virtual Label Label54 {
			get { return _Label54; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label54 = value; }
		}
		internal virtual Label Label55 {
			get { return _Label55; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label55 = value; }
		}
		internal virtual Label Label56 {
			get { return _Label56; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label56 = value; }
		}
		internal virtual Label Label57 {
			get { return _Label57; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label57 = value; }
		}
		internal virtual Label Label58 {
			get { return _Label58; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label58 = value; }
		}
		internal virtual Label Label59 {
			get { return _Label59; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label59 = value; }
		}
		internal virtual Label Label60 {
			get { return _Label60; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label60 = value; }
		}
		internal virtual Label Label61 {
			get { return _Label61; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label61 = value; }
		}
		internal virtual Label Label62 {
			get { return _Label62; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label62 = value; }
		}
		internal virtual Label Label63 {
			get { return _Label63; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label63 = value; }
		}
		internal virtual Label Label64 {
			get { return _Label64; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label64 = value; }
		}
		internal virtual Label Label65 {
			get { return _Label65; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label65 = value; }
		}
		internal virtual Label Label66 {
			get { return _Label66; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label66 = value; }
		}
		internal virtual Label Label67 {
			get { return _Label67; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label67 = value; }
		}
		internal virtual Label Label68 {
			get { return _Label68; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label68 = value; }
		}
		internal virtual Label Label71 {
			get { return _Label71; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label71 = value; }
		}
		internal virtual Label Label69 {
			get { return _Label69; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label69 = value; }
		}
		internal virtual Label Label96 {
			get { return _Label96; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label96 = value; }
		}
		internal virtual Label Label70 {
			get { return _Label70; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label70 = value; }
		}
		internal virtual Label Label95 {
			get { return _Label95; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label95 = value; }
		}
		internal virtual Label Label94 {
			get { return _Label94; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label94 = value; }
		}
		internal virtual Label Label72 {
			get { return _Label72; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label72 = value; }
		}
		internal virtual Label Label93 {
			get { return _Label93; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label93 = value; }
		}
		internal virtual Label Label73 {
			get { return _Label73; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label73 = value; }
		}
		internal virtual Label Label92 {
			get { return _Label92; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label92 = value; }
		}
		internal virtual Label Label74 {
			get { return _Label74; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label74 = value; }
		}
		internal virtual Label Label91 {
			get { return _Label91; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label91 = value; }
		}
		internal virtual Label Label75 {
			get { return _Label75; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label75 = value; }
		}
		internal virtual Label Label90 {
			get { return _Label90; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label90 = value; }
		}
		internal virtual Label Label76 {
			get { return _Label76; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label76 = value; }
		}
		internal virtual Label Label89 {
			get { return _Label89; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label89 = value; }
		}
		internal virtual Label Label77 {
			get { return _Label77; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label77 = value; }
		}
		internal virtual Label Label88 {
			get { return _Label88; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label88 = value; }
		}
		internal virtual Label Label78 {
			get { return _Label78; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label78 = value; }
		}
		internal virtual Label Label87 {
			get { return _Label87; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label87 = value; }
		}
		internal virtual Label Label79 {
			get { return _Label79; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label79 = value; }
		}
		internal virtual Label Label86 {
			get { return _Label86; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label86 = value; }
		}
		internal virtual Label Label80 {
			get { return _Label80; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label80 = value; }
		}
		internal virtual Label Label85 {
			get { return _Label85; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label85 = value; }
		}
		internal virtual Label Label81 {
			get { return _Label81; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label81 = value; }
		}
		internal virtual Label Label84 {
			get { return _Label84; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label84 = value; }
		}
		internal virtual Label Label82 {
			get { return _Label82; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label82 = value; }
		}
		internal virtual Label Label83 {
			get { return _Label83; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label83 = value; }
		}
		/// <summary>
		/// Store-only: assigning a new tooltip component here does not carry any tip text over from
		/// the old component.
		/// </summary>
		internal virtual MetroFramework.Components.MetroToolTip toolTip {
			get { return _toolTip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _toolTip = value; }
		}
		/// <summary>
		/// The exceptions tab page is only held here; no events of the page itself reach the form
		/// through this property.
		/// </summary>
		internal virtual MetroFramework.Controls.MetroTabPage tabExceptions {
			get { return _tabExceptions; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tabExceptions = value; }
		}
		internal virtual TextBox siteInputException {
			get { return _siteInputException; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Taking a delegate from the same method each time gives equal delegates, so the
				// -= here removes what an earlier += added.
				// Handlers are detached from the old control before the field is replaced. Without
				// this, reassigning the same or another control would leave the old control
				// raising events into this form, or attach the handlers twice. Assigning null only
				// detaches.
				if (_siteInputException != null) {
					_siteInputException.TextChanged -= this.siteInputException_TextChanged;
					// Enter fires whenever the box gains focus, by mouse or by keyboard such as
					// Tab, so the handler bound to it runs in both cases.
					_siteInputException.Enter -= this.siteInputExceptionClick;
					_siteInputException.KeyDown -= this.siteInputExceptionKeyDown;
				}
				_siteInputException = value;
				if (_siteInputException != null) {
					// TextChanged fires on every edit and also when Text is set from code, so this
					// handler runs once per keystroke or assignment.
					_siteInputException.TextChanged += this.siteInputException_TextChanged;
					_siteInputException.Enter += this.siteInputExceptionClick;
					_siteInputException.KeyDown += this.siteInputExceptionKeyDown;
				}
			}
		}
		/// <summary>
		/// Same detach-then-attach rule as the text box above: a button replaced here stops raising
		/// this form's import handler.
		/// </summary>
		internal virtual MetroFramework.Controls.MetroButton importSiteException {
			get { return _importSiteException; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_importSiteException != null) {
					_importSiteException.Click -= this.importSiteException_Click;
				}
				_importSiteException = value;
				if (_importSiteException != null) {
					_importSiteException.Click += this.importSiteException_Click;
				}
			}
		}
		/// <summary>
		/// Replacing the add button moves the Click subscription to the new button, so the old
		/// button no longer triggers the add handler.
		/// </summary>
		internal virtual MetroFramework.Controls.MetroButton addSiteException {
			get { return _addSiteException; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_addSiteException != null) {
					_addSiteException.Click -= this.addSiteExceptionClick;
				}
				_addSiteException = value;
				if (_addSiteException != null) {
					_addSiteException.Click += this.addSiteExceptionClick;
				}
			}
		}
		/// <summary>
		/// The list reports only KeyDown to the form, and only while the list itself has focus.
		/// Selection changes raise nothing into this form.
		/// </summary>
		internal virtual ListBox siteException {
			get { return _siteException; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_siteException != null) {
					_siteException.KeyDown -= this.siteExceptionKeyDown;
				}
				_siteException = value;
				if (_siteException != null) {
					_siteException.KeyDown += this.siteExceptionKeyDown;
				}
			}
		}
		/// <summary>
		/// CheckedChanged fires on both checking and unchecking, and also when Checked is set from
		/// code, so the handler sees every transition of this box.
		/// </summary>
		internal virtual CheckBox timerGroupC {
			get { return _timerGroupC; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_timerGroupC != null) {
					_timerGroupC.CheckedChanged -= this.timerGroupC_CheckedChanged;
				}
				_timerGroupC = value;
				// If the new box is already checked when it is assigned, attaching the handler
				// raises nothing. Only changes made after this point reach the handler.
				if (_timerGroupC != null) {
					_timerGroupC.CheckedChanged += this.timerGroupC_CheckedChanged;
				}
			}
		}
		/// <summary>
		/// Wired exactly like the other two timer group boxes, each to its own handler, so a change
		/// in one box calls only that box's method.
		/// </summary>
		internal virtual CheckBox timerGroupB {
			get { return _timerGroupB; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_timerGroupB != null) {
					_timerGroupB.CheckedChanged -= this.timerGroupB_CheckedChanged;
				}
				_timerGroupB = value;
				if (_timerGroupB != null) {
					_timerGroupB.CheckedChanged += this.timerGroupB_CheckedChanged;
				}
			}
		}
		internal virtual CheckBox timerGroupA {
			get { return _timerGroupA; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_timerGroupA != null) {
					_timerGroupA.CheckedChanged -= this.timerGroupA_CheckedChanged;
				}
				_timerGroupA = value;
				if (_timerGroupA != null) {
					_timerGroupA.CheckedChanged += this.timerGroupA_CheckedChanged;
				}
			}
		}
		/// <summary>
		/// No ValueChanged handler is attached, so date edits raise nothing into the form and the
		/// chosen value is available only by reading the control.
		/// </summary>
		internal virtual DateTimePicker timerDatePicker {
			get { return _timerDatePicker; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _timerDatePicker = value; }
		}
		/// <summary>
		/// Same as the date picker: time changes reach the form only when code reads this control's
		/// value.
		/// </summary>
		internal virtual DateTimePicker timerTimePicker {
			get { return _timerTimePicker; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _timerTimePicker = value; }
		}
		internal virtual MetroFramework.Controls.MetroLabel MetroLabel3 {
			get { return _MetroLabel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MetroLabel3 = value; }
		}
		/// <summary>
		/// Click is the only event wired. Detaching it from the previous button before replacing
		/// the reference keeps a discarded button from still running this form's handler.
		/// </summary>
		internal virtual MetroFramework.Controls.MetroButton goColdTurkey {
			get { return _goColdTurkey; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_goColdTurkey != null) {
					_goColdTurkey.Click -= this.goColdTurkey_Click;
				}
				_goColdTurkey = value;
				if (_goColdTurkey != null) {
					_goColdTurkey.Click += this.goColdTurkey_Click;
				}
			}
		}
		/// <summary>
		/// Store-only; the picture box raises nothing into the form through this property.
		/// </summary>
		internal virtual PictureBox logo {
			get { return _logo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _logo = value; }
		}
		internal virtual MetroFramework.Controls.MetroLabel MetroLabel5 {
			get { return _MetroLabel5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MetroLabel5 = value; }
		}
		/// <summary>
		/// The toggle's CheckedChanged runs the handler on each flip in either direction, including
		/// flips made from code.
		/// </summary>
		internal virtual MetroFramework.Controls.MetroToggle toggle24hourTimer {
			get { return _toggle24hourTimer; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_toggle24hourTimer != null) {
					_toggle24hourTimer.CheckedChanged -= this.toggle24hourTimer_CheckedChanged;
				}
				_toggle24hourTimer = value;
				if (_toggle24hourTimer != null) {
					_toggle24hourTimer.CheckedChanged += this.toggle24hourTimer_CheckedChanged;
				}
			}
		}
		internal virtual MetroFramework.Controls.MetroLabel MetroLabel6 {
			get { return _MetroLabel6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MetroLabel6 = value; }
		}
		internal virtual MetroFramework.Controls.MetroLabel restartLabel {
			get { return _restartLabel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _restartLabel = value; }
		}
		/// <summary>
		/// Unlike the timer group boxes, this checkbox has no handler attached, so its state
		/// matters only when some code reads Checked.
		/// </summary>
		internal virtual MetroFramework.Controls.MetroCheckBox facebookCheckbox {
			get { return _facebookCheckbox; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _facebookCheckbox = value; }
		}
		internal virtual MetroFramework.Controls.MetroLabel startLabel {
			get { return _startLabel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _startLabel = value; }
		}
		/// <summary>
		/// A System.Timers.Timer, not a Forms timer: unless its SynchronizingObject is set, Elapsed
		/// runs on a thread-pool thread, so the handler has to marshal to the UI thread before
		/// touching controls. The setter only moves the Elapsed subscription and neither stops nor
		/// disposes the old timer.
		/// </summary>
		internal virtual System.Timers.Timer timerNotify {
			get { return _timerNotify; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_timerNotify != null) {
					_timerNotify.Elapsed -= this.timerNotify_Elapsed;
				}
				_timerNotify = value;
				if (_timerNotify != null) {
					_timerNotify.Elapsed += this.timerNotify_Elapsed;
				}
			}
		}
		/// <summary>
		/// Only Changed is subscribed, so files created, deleted or renamed in the watched location
		/// raise nothing here. One write can raise Changed more than once, so the handler may run
		/// several times for a single edit. As with the timer, events arrive on a thread-pool
		/// thread unless SynchronizingObject is set.
		/// </summary>
		internal virtual System.IO.FileSystemWatcher processBlockWatcher {
			get { return _processBlockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_processBlockWatcher != null) {
					_processBlockWatcher.Changed -= this.processBlockWatcher_Changed;
				}
				_processBlockWatcher = value;
				if (_processBlockWatcher != null) {
					_processBlockWatcher.Changed += this.processBlockWatcher_Changed;
				}
			}
		}
		/// <summary>
		/// A plain Label given a Click handler. A Label takes no focus, so only a mouse click can
		/// reach this handler.
		/// </summary>
		internal virtual Label upgradeLink {
			get { return _upgradeLink; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_upgradeLink != null) {
					_upgradeLink.Click -= this.upgradeLink_Click;
				}
				_upgradeLink = value;
				if (_upgradeLink != null) {
					_upgradeLink.Click += this.upgradeLink_Click;
				}
			}
		}

		/// <summary>
		/// Static and not readonly, so one value is shared by every Main instance and any code in
		/// the class can change it for all of them. FromArgb with alpha 255 makes the color fully
		/// opaque, and the other arguments give red 0, green 177 and blue 89.
		/// </summary>
		private static Color drawColor = Color.FromArgb(255, 0, 177, 89);
	}
}
