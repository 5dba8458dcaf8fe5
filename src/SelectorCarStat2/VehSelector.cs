/*
 * Finds the game folder, scans every mod folder under its Installed\Vehicles folder for loose .veh
 * files and for .veh entries inside .mas archives, and lists them in a checkbox tree with one
 * top-level node per mod. The scan runs inside the constructor after Show, behind a Loading
 * window, so the selector is already visible and can own the folder dialog if one is needed. Each
 * vehicle node carries its Vehicle object in Tag, and OK walks the two tree levels and copies the
 * ticked ones into the list.
 */
using CarStat_2;
using Misc;
using SelectorCarStat1;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SelectorCarStat2
{
    /// <summary>
    /// Lists the vehicles of the rFactor 2 install, grouped by mod, to tick one or more of them.
    /// Shown from its constructor and owned by the CarStat2 form passed in; it closes on OK or
    /// Cancel, after which getCheckedVehicles gives the ticked vehicles (none after Cancel).
    /// </summary>
    public class VehSelector : Form
    {
        /// <summary>
        /// Initialised here, so getCheckedVehicles never gives null, even when the window is shut
        /// with its close box.
        /// </summary>
        private List<Vehicle> checkedVehicles = new List<Vehicle>();

        #region components
        private Misc.MixedCheckBoxesTreeView treeVehicles;
        private Button btnOk;
        private Button btnCancel;
        #endregion

        public VehSelector(string title, CarStat2 owner)
        {
            InitializeComponent();
            Owner = owner;
            Text = title;
            Show();

            string rf2Folder = findRfactor2();
            // With no folder the tree stays empty and OK gives no vehicles.
            if (rf2Folder != "")
            {
                fillTree(Path.Combine(rf2Folder, "Installed", "Vehicles"));
            }
        }

        /// <summary>
        /// The vehicles ticked when OK was clicked.
        /// </summary>
        public List<Vehicle> getCheckedVehicles()
        {
            // Gives the field itself, so the caller holds the same list instance.
            return checkedVehicles;
        }

        /// <summary>
        /// The stored rFactor 2 folder, else the one the registry of the game tells, else the one
        /// the user picks; a new one is stored. Gives "" when none is found.
        /// </summary>
        private string findRfactor2()
        {
            string rf2Folder = RegistryFunctions.GetRfactorLocation();
            // A stored folder counts only if its Installed\Vehicles folder is still there, so a
            // moved install falls through to the lookup.
            if (Directory.Exists(Path.Combine(rf2Folder, "Installed", "Vehicles")))
            {
                return rf2Folder;
            }
            rf2Folder = RegistryFunctions.FindRfactor2();
            if (rf2Folder == "")
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "Select your rFactor 2 folder";
                fbd.ShowNewFolderButton = false;
                // Cancelling the dialog gives "" without storing anything.
                if (fbd.ShowDialog(this) != DialogResult.OK)
                {
                    return "";
                }
                if (!Directory.Exists(Path.Combine(fbd.SelectedPath, "Installed", "Vehicles")))
                {
                    MessageBox.Show("You have to select the rFactor 2 folder to find the vehicles (Usually in steamapps/common/).",
                        "Not in the right folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                rf2Folder = fbd.SelectedPath;
            }
            // Reached only with a folder from the lookup or the dialog, which replaces the stored
            // one for the next start.
            RegistryFunctions.StoreRfactorLocation(rf2Folder);
            return rf2Folder;
        }

        /// <summary>
        /// Adds a node for each mod folder holding vehicles, with the loose VEH files and those
        /// inside the MAS archives under it.
        /// </summary>
        private void fillTree(string vehiclesFolder)
        {
            Loading loading = new Loading("Looking for vehicles, please wait.");
            loading.Show(this);
            // Lets the Loading window paint before the scan below holds the UI thread.
            Application.DoEvents();

            // Redrawing of the tree is held off until after ExpandAll, so it repaints once.
            treeVehicles.BeginUpdate();
            foreach (string mod in Directory.GetDirectories(vehiclesFolder))
            {
                HiddenCheckBoxTreeNode modNode = new HiddenCheckBoxTreeNode(Path.GetFileName(mod));
                foreach (string veh in Directory.GetFiles(mod, "*.veh", SearchOption.AllDirectories))
                {
                    // Loose files pass no archive path, while those found in archives pass their
                    // .mas file.
                    addVehicle(modNode, new Vehicle(veh, ""));
                }
                foreach (string mas in Directory.GetFiles(mod, "*.mas", SearchOption.AllDirectories))
                {
                    // DataReader extracts the VEH by its name, from the archive's folder.
                    foreach (string veh in MiscFunctions.getVehiclesFromMas(mas, ".veh"))
                    {
                        addVehicle(modNode, new Vehicle(Path.Combine(Path.GetDirectoryName(mas), Path.GetFileName(veh)), mas));
                    }
                }
                // A mod without vehicles is left out, so every top-level node has at least one
                // vehicle child.
                if (modNode.Nodes.Count != 0)
                {
                    treeVehicles.Nodes.Add(modNode);
                }
            }
            treeVehicles.ExpandAll();
            treeVehicles.EndUpdate();

            loading.Close();
        }

        /// <summary>
        /// The label comes from Vehicle.ToString and the object itself rides in Tag, for OK to read
        /// back.
        /// </summary>
        private static void addVehicle(TreeNode modNode, Vehicle vehicle)
        {
            TreeNode node = new TreeNode(vehicle.ToString());
            node.Tag = vehicle;
            modNode.Nodes.Add(node);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (TreeNode modNode in treeVehicles.Nodes)
            {
                foreach (TreeNode node in modNode.Nodes)
                {
                    if (node.Checked)
                    {
                        // The list follows tree order: mods as the directory scan gave them, and
                        // within a mod loose files before those from archives.
                        checkedVehicles.Add((Vehicle)node.Tag);
                    }
                }
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.treeVehicles = new Misc.MixedCheckBoxesTreeView();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeVehicles
            // 
            this.treeVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeVehicles.CheckBoxes = true;
            this.treeVehicles.Location = new System.Drawing.Point(12, 12);
            this.treeVehicles.Name = "treeVehicles";
            this.treeVehicles.Size = new System.Drawing.Size(360, 400);
            this.treeVehicles.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(216, 422);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(297, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // VehSelector
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 461);
            this.Controls.Add(this.treeVehicles);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "VehSelector";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
    }
}
