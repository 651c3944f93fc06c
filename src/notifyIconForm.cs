using System;
using System.Windows.Forms;

namespace Cold_Turkey
{
    /// <summary>
    /// Hosts the tray icon's context menu. Main.showNotifyIcon shows it on a right click; it opens
    /// its menu at the cursor and hides itself again when the menu closes.
    /// </summary>
    public class notifyIconForm : Form
    {
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem openItem;

        public notifyIconForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.trayMenu = new ContextMenuStrip();
            this.openItem = new ToolStripMenuItem();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // trayMenu
            //
            this.trayMenu.Items.Add(this.openItem);
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Closed += new ToolStripDropDownClosedEventHandler(this.trayMenu_Closed);
            //
            // openItem
            //
            this.openItem.Name = "openItem";
            this.openItem.Text = "Open";
            this.openItem.Click += new EventHandler(this.openItem_Click);
            //
            // notifyIconForm
            //
            this.ClientSize = new System.Drawing.Size(1, 1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "notifyIconForm";
            this.ShowInTaskbar = false;
            this.VisibleChanged += new EventHandler(this.notifyIconForm_VisibleChanged);
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void notifyIconForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.trayMenu.Show(Cursor.Position);
            }
        }

        private void trayMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.Hide();
        }

        private void openItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Main.showNotifyIcon(this, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }
    }
}
