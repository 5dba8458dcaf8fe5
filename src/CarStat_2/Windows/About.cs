/*
 * Fills the version label from the major and minor numbers given, so 2 and 3 read "Version 2.3";
 * OK, Enter and Escape all close it, as OK is both the accept and the cancel button.
 */
using System;
using System.Windows.Forms;

namespace CarStat_2.Windows
{
    /// <summary>
    /// Shows the program's name and version. Shown from its constructor and owned by the main
    /// window.
    /// </summary>
    public class About : Form
    {
        #region components
        private Label lblName;
        private Label lblVersion;
        private Button btnOk;
        #endregion

        public About(CarStat2 owner, VersionNumber versionNumber)
        {
            InitializeComponent();
            lblVersion.Text = "Version " + versionNumber.Major + "." + versionNumber.Minor;

            Owner = owner;
            Show();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(240, 26);
            this.lblName.Text = "CarStat";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 45);
            this.lblVersion.Size = new System.Drawing.Size(240, 18);
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(95, 75);
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // About
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(264, 112);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
