using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Cold_Turkey
{
    /// <summary>
    /// Shown by Main_Load when the vendor's version page names a newer version.
    /// </summary>
    public class updateForm : Form
    {
        private Label messageLabel;
        private Button downloadButton;
        private Button closeButton;

        public updateForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.messageLabel = new Label();
            this.downloadButton = new Button();
            this.closeButton = new Button();
            this.SuspendLayout();
            //
            // messageLabel
            //
            this.messageLabel.Location = new System.Drawing.Point(12, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(300, 40);
            this.messageLabel.Text = "A new version is available.";
            //
            // downloadButton
            //
            this.downloadButton.Location = new System.Drawing.Point(12, 60);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(140, 30);
            this.downloadButton.Text = "Download";
            this.downloadButton.Click += new EventHandler(this.downloadButton_Click);
            //
            // closeButton
            //
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(172, 60);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(140, 30);
            this.closeButton.Text = "Close";
            //
            // updateForm
            //
            this.AcceptButton = this.downloadButton;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(324, 102);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.downloadButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "updateForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Update available";
            this.ResumeLayout(false);
        }

        private void downloadButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example/");
            this.Close();
        }
    }
}
