using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CarStat_2.Setup_Manager
{
    /// <summary>
    /// Lets the user pick a track folder (a sub-folder of the settings folder) and puts setups
    /// there. Shown from its constructor and owned by the form passed in. A target file that
    /// exists already is refused with a message, and the dialog stays open.
    /// </summary>
    public class MoveSetupDialog : Form
    {
        //the setup manager whose table is reloaded afterwards, null when saving from CarStat
        private SetupManager manager;
        private List<Setup> setups;
        private string settingsFolder;
        //true moves the files, false copies them
        private bool move;

        #region components
        private Label lblFolder;
        private ListBox lstFolders;
        private Label lblName;
        private TextBox tbName;
        private Button btnOk;
        private Button btnCancel;
        #endregion

        /// <summary>
        /// Copies (move false) or moves (move true) the files of the setups into the chosen
        /// folder, then reloads the owner's table.
        /// </summary>
        public MoveSetupDialog(SetupManager owner, List<Setup> setups, string settingsFolder, bool move)
        {
            this.manager = owner;
            this.setups = setups;
            this.move = move;
            init(owner, settingsFolder, move ? "Move Setups" : "Copy Setups");
        }

        /// <summary>
        /// Moves the setup just saved to a temporary file into the chosen folder, under the name
        /// the user types.
        /// </summary>
        public MoveSetupDialog(CarStat2 owner, Setup setup, string settingsFolder)
        {
            this.setups = new List<Setup> { setup };
            this.move = true;
            init(owner, settingsFolder, "Save Setup");
        }

        /// <summary>
        /// Without an existing settings folder only a message is shown, and the dialog never opens.
        /// </summary>
        private void init(Form owner, string settingsFolder, string title)
        {
            this.settingsFolder = settingsFolder;
            if (!Directory.Exists(settingsFolder))
            {
                MessageBox.Show("The rFactor 2 settings folder (UserData\\player\\Settings) was not found." +
                    "\nSet the rFactor 2 location in the Setup Manager first.",
                    "No settings folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Dispose();
                return;
            }

            InitializeComponent();
            Text = title;
            // The name is asked only when saving from CarStat.
            lblName.Visible = manager == null;
            tbName.Visible = manager == null;

            //the track folders
            foreach (string folder in Directory.GetDirectories(settingsFolder))
                lstFolders.Items.Add(Path.GetFileName(folder));

            Owner = owner;
            Show();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lstFolders.SelectedItem == null) return;

            string name = tbName.Text.Trim();
            if (manager == null && name == "")
            {
                MessageBox.Show("Type a name for the setup.", "No name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string targetFolder = Path.Combine(settingsFolder, (string)lstFolders.SelectedItem);
            string[] targets = new string[setups.Count];

            for (int i = 0; i < setups.Count; i++)
            {
                // Saving uses the typed name, the others keep their file name.
                targets[i] = Path.Combine(targetFolder, manager == null ? name + ".svm" : Path.GetFileName(setups[i].FileLocation));
                if (File.Exists(targets[i]))
                {
                    MessageBox.Show("A setup named " + Path.GetFileName(targets[i]) + " exists already in " + lstFolders.SelectedItem + ".",
                        "Setup exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            for (int i = 0; i < setups.Count; i++)
            {
                if (move) File.Move(setups[i].FileLocation, targets[i]);
                else File.Copy(setups[i].FileLocation, targets[i]);
            }

            if (manager != null) manager.reloadTheTable();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblFolder = new System.Windows.Forms.Label();
            this.lstFolders = new System.Windows.Forms.ListBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFolder
            // 
            this.lblFolder.Location = new System.Drawing.Point(12, 9);
            this.lblFolder.Size = new System.Drawing.Size(260, 18);
            this.lblFolder.Text = "Track folder:";
            // 
            // lstFolders
            // 
            this.lstFolders.Location = new System.Drawing.Point(12, 30);
            this.lstFolders.Size = new System.Drawing.Size(260, 199);
            this.lstFolders.Sorted = true;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 241);
            this.lblName.Size = new System.Drawing.Size(50, 18);
            this.lblName.Text = "Name:";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(62, 238);
            this.tbName.Size = new System.Drawing.Size(210, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(116, 270);
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 270);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MoveSetupDialog
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 305);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.lstFolders);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
