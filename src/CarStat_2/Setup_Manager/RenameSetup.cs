/*
 * Takes the trimmed name typed in, builds the target path as that name plus .svm in the folder of
 * the setup's current file, and refuses an empty name or one whose file already exists there. It
 * then copies or moves the file, as the flag set through setMode says, asks the manager to reload
 * its table and closes. The form is already visible once its constructor returns, so setMode only
 * changes the flag and the title of a form already on screen.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CarStat_2.Setup_Manager
{
    /// <summary>
    /// Asks a new name for one setup and renames its .svm file in its own folder. Shown from its
    /// constructor and owned by the setup manager, whose table is reloaded afterwards.
    /// </summary>
    public class RenameSetup : Form
    {
        private SetupManager manager;
        private Setup setup;
        //true copies the setup under the new name, false renames it
        private bool copy;

        #region components
        private Label lblName;
        private TextBox tbName;
        private Button btnOk;
        private Button btnCancel;
        #endregion

        public RenameSetup(SetupManager owner, Setup setup)
        {
            InitializeComponent();
            this.manager = owner;
            this.setup = setup;
            tbName.Text = setup.Name;

            // Owner is set before Show so the dialog stays above the manager window from the
            // start.
            Owner = owner;
            Show();
        }

        /// <summary>
        /// false renames the setup, true copies it under the new name and keeps the old file.
        /// </summary>
        public void setMode(bool copy)
        {
            this.copy = copy;
            Text = copy ? "Copy Setup" : "Rename Setup";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Trimming lets a name made only of spaces count as empty, and " GT3 " becomes
            // GT3.svm.
            string name = tbName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Type a name for the setup.", "No name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string newLocation = Path.Combine(Path.GetDirectoryName(setup.FileLocation), name + ".svm");
            // Typing the setup's current name also stops here, as its own file exists in that
            // folder.
            if (File.Exists(newLocation))
            {
                MessageBox.Show("A setup named " + name + " exists already in " + setup.Track + ".",
                    "Setup exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (copy) File.Copy(setup.FileLocation, newLocation);
            else File.Move(setup.FileLocation, newLocation);

            // Reloading after the file operation lets the table list the new file name.
            manager.reloadTheTable();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(70, 18);
            this.lblName.Text = "New name:";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(82, 12);
            this.tbName.Size = new System.Drawing.Size(250, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(176, 44);
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(257, 44);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RenameSetup
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 80);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rename Setup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
