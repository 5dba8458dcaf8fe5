using System;
using System.Windows.Forms;

namespace CarStat_2.Windows
{
    /// <summary>
    /// The settings window. The check box starts from the stored choice, and every change is
    /// stored right away, so there is nothing to apply on closing. Shown from its constructor and
    /// owned by the main window.
    /// </summary>
    public class OptionsMenu : Form
    {
        #region components
        private CheckBox chkOnlyNonEncrypted;
        private Button btnClose;
        #endregion

        public OptionsMenu(CarStat2 owner)
        {
            InitializeComponent();
            // The registry stores whether encrypted files are read, the check box the opposite.
            chkOnlyNonEncrypted.Checked = !RegistryFunctions.LoadReadEncrytedFiles();
            chkOnlyNonEncrypted.CheckedChanged += new System.EventHandler(this.chkOnlyNonEncrypted_CheckedChanged);

            Owner = owner;
            Show();
        }

        private void chkOnlyNonEncrypted_CheckedChanged(object sender, EventArgs e)
        {
            RegistryFunctions.RememberReadEncryptedFiles(!chkOnlyNonEncrypted.Checked);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.chkOnlyNonEncrypted = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkOnlyNonEncrypted
            // 
            this.chkOnlyNonEncrypted.Location = new System.Drawing.Point(12, 12);
            this.chkOnlyNonEncrypted.Size = new System.Drawing.Size(240, 24);
            this.chkOnlyNonEncrypted.Text = "Only open non-encrypted files";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(177, 45);
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // OptionsMenu
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(264, 82);
            this.Controls.Add(this.chkOnlyNonEncrypted);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.ResumeLayout(false);
        }
    }
}
