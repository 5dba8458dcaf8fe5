/*
 * A window that lists the .svm setups under the rFactor 2 UserData\player\Settings folder and lets
 * the user add, move, delete, rename, copy or load them. The folder comes from the registry, a
 * folder dialog or a registry search. Every change of folder and every file operation ends in
 * reloadTheTable, which builds a fresh SetupDatabase and binds the grid to its table. Selected
 * rows are turned back into Setup objects through the hidden ID column, and the search box narrows
 * the same table through a row filter that is reapplied after each reload.
 */
using Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CarStat_2.Setup_Manager
{
    public class SetupManager : Form//the main form for the setup manager
    {
        
        /// <summary>
        /// the locations of the different files/folders used
        /// </summary>
        private string rf2Folder = "";
        /// <summary>
        /// Either empty, meaning no folder is known, or rf2Folder plus UserData\player\Settings;
        /// when empty, the folder-wide buttons are disabled and the database skips scanning.
        /// </summary>
        private string setupFolder;

        //CarStat
        private CarStat2 master;

        //the database that is used to store the different setups, and populate the datagridview
        private SetupDatabase database;

        //pretty much all the buttons on the form
        #region components

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSetRf2Loc;
        private System.Windows.Forms.CheckBox chkRemeber;
        private System.Windows.Forms.Button btnFindRfactor2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnMoveSetup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnDeleteSetup;
        private System.Windows.Forms.Button btnLoadSetup;
        private System.Windows.Forms.Button btnCopyToClipboard;
        private System.Windows.Forms.Button btnClearRecieve;
        private System.Windows.Forms.Button btnClearEmptyFolder;
        private System.Windows.Forms.Button btnAddSetup;
        private System.Windows.Forms.TextBox tbSearch;
        private Button btnRefresh;
        private Button btnRenameSetup;
        #endregion
        

        /// <summary>
        /// The controls exist only after InitializeComponent, so it runs first; the constructor
        /// also shows the window and fills the table, so callers only need to create the form.
        /// </summary>
        public SetupManager(CarStat2 master)
        {
            
            InitializeComponent();
            // An owned form stays in front of its owner and is minimized and closed with it.
            Owner = master;
            this.master = master;
                     
            //loading the stored rFactor 2 location
            if (RegistryFunctions.GetRfactorLocation() != "")
            {
                rf2Folder = RegistryFunctions.GetRfactorLocation();
                setupFolder = System.IO.Path.Combine(rf2Folder, @"UserData\player\Settings");
            }
            else
            {
                setupFolder = "";
                // The designer starts this box checked, so unchecking it here raises
                // chkRemeber_CheckedChanged, which stores an empty location in the registry.
                chkRemeber.Checked = false;
            }

            //drag and drop sectiom
            DragEnter += dragEnter;
            // These handlers take effect only because the designer sets AllowDrop on the form.
            DragOver += dragOver;
            DragLeave += dragLeave;
            DragDrop += dragAndDrop;

            dataGridView1.Font = new Font(dataGridView1.Font.FontFamily, 7.8f);

            dataGridView1.SelectionChanged += selectionChanged;

            

            Show();
            reloadTheTable();
            
            
        }

        /// <summary>
        /// Rebuilds from disk instead of editing rows, so every file or folder change goes through
        /// here; the column indexes below follow the order build adds them: ID, Name, Track,
        /// Vehicle, Date.
        /// </summary>
        public void reloadTheTable()//resetting and reloading the datagridview
        {
            // The database and the grid's data source are replaced together, so IDs read from grid
            // rows always index this instance's list.
            database = new SetupDatabase(setupFolder);
            dataGridView1.ClearSelection();
            dataGridView1.DataSource = database.db;

            //datagridview show and autoresize
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            //Generic refreshing of the buttons
            selectionChanged(null, null);
            bool buttonEnabled = setupFolder != "";
            btnAddSetup.Enabled = buttonEnabled;
            btnClearEmptyFolder.Enabled = buttonEnabled;
            btnClearRecieve.Enabled = buttonEnabled;

            // The row filter belonged to the old table's view, so the current search text is
            // applied again to the new one.
            tbSearch_TextChanged(null, null);
        }

        #region drag and drop

        /// <summary>
        /// Copy is offered only when at least one dragged item is an .svm file; otherwise Effect
        /// keeps its default and the drop is refused.
        /// </summary>
        private void dragEnter(object sender, DragEventArgs e)
        {
            if (GetFileNames(e) != null)
                e.Effect = DragDropEffects.Copy;
            //all the drag and drop stuff

        }

        private void dragOver(object sender, DragEventArgs e)
        {

        }

        private void dragLeave(object sender, EventArgs e)
        {

        }

        private void dragAndDrop(object sender, DragEventArgs e)
        {
            var files = GetFileNames(e);
            if (files == null) return;


            List<Setup> setups = new List<Setup>();

            for (int i = 0; i < files.Length; i++)
            {
                setups.Add(SetupDatabase.createSetup(files[i]));
            }
            
            


            // The last argument is false for dropped and added files and true only in
            // btnMoveSetup_Click, where the setups come from the list.
            MoveSetupDialog form = new MoveSetupDialog(this, setups, setupFolder, false);


        }

        /// <summary>
        /// used to give the dragEnter/Drop back the info of the filenames the user is draging/dropping
        /// Only gives back .svm files
        /// </summary>
        /// <param name="e">The E used in the dragEnter/dragDrop function</param>
        /// <returns></returns>
        private string[] GetFileNames(DragEventArgs e)
        {
            // The dropped files, or null when no files are dropped.
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);

            if (files == null) return null;

            List<string> acceptedFiles = new List<string>();
            for (int i = 0; i < files.Length; i++)
            {
                // The extension test ignores case, so A.SVM is accepted as well.
                if (Path.GetExtension(files[i]).ToLower() == ".svm")
                {
                    acceptedFiles.Add(Path.GetFullPath(files[i]));
                }
            }
            string[] output = new string [acceptedFiles.Count];
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = acceptedFiles[i];
            }
            // An empty result becomes null, so callers use one test for both "no files" and "no
            // .svm files".
            if (output.Length == 0) return null;
            return output;
        }
        #endregion
        #region buttons
        /// <summary>
        /// A folder counts as valid only if it contains UserData\player\Settings. Cancelling keeps
        /// the old folder but still reloads, while an invalid choice returns before any change or
        /// reload.
        /// </summary>
        private void btnSetRf2Loc_Click(object sender, EventArgs e)
        {
            string temp = "";
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = false;
            fbd.SelectedPath = RegistryFunctions.GetRfactorLocation();

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                temp = fbd.SelectedPath;

                //checking if right folder selected
                if (!Directory.Exists(Path.Combine(temp, @"UserData\player\Settings")) || temp == "")
                {
                    MessageBox.Show(
                        "You have to select the rFactor 2 folder to find the setups (Usally in steamapps/common/).",
                        "Not in the right folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The registry is written only while the remember box is checked; the in-memory
                // folder is set either way.
                if (chkRemeber.Checked) RegistryFunctions.StoreRfactorLocation(temp);
                rf2Folder = temp; //storing the location
                setupFolder = Path.Combine(temp, @"UserData\player\Settings");
            }

            reloadTheTable();
        }

        /// <summary>
        /// Checking stores the current rf2Folder, which is empty if no folder was set yet;
        /// unchecking stores an empty string, which the constructor reads as no location.
        /// </summary>
        private void chkRemeber_CheckedChanged(object sender, EventArgs e)
        {
            
            if (chkRemeber.Checked) RegistryFunctions.StoreRfactorLocation(rf2Folder);
            else RegistryFunctions.StoreRfactorLocation("");
        }

        private void btnFindRfactor2_Click(object sender, EventArgs e)
        {
            string foundRfactor2 = RegistryFunctions.FindRfactor2();
            if (foundRfactor2 == "" || foundRfactor2 == null || !Directory.Exists(Path.Combine(foundRfactor2, @"UserData\player\Settings")))
            {
                MessageBox.Show("rFactor 2 folder not found in the registry.",
                        "Unable to find your rFactor 2 Install", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            rf2Folder = foundRfactor2;
            setupFolder = Path.Combine(foundRfactor2, @"UserData\player\Settings");
            // If the box was already checked, setting Checked raises no event, so the handler is
            // called directly to store the found path; if it was unchecked, the handler runs twice
            // and stores the same path twice.
            chkRemeber.Checked = true;
            chkRemeber_CheckedChanged(null, null);

            reloadTheTable();
        }
        #endregion
        #region selection

        /// <summary>
        /// Called to en(dis)able buttons
        /// </summary>
        private void selectionChanged(object sender, EventArgs e)
        {
            //determin if something is selected
            bool somethingSelected = dataGridView1.SelectedRows.Count > 0;
            // Move, delete and copy accept any number of selected rows; rename and load need
            // exactly one, and load also needs the master's HDVehicleData.Values to be set.
            btnMoveSetup.Enabled = somethingSelected;
            btnDeleteSetup.Enabled = somethingSelected;
            btnCopyToClipboard.Enabled = somethingSelected;

            //Rename
            btnRenameSetup.Enabled = dataGridView1.SelectedRows.Count == 1;
            //Load Setup
            btnLoadSetup.Enabled = dataGridView1.SelectedRows.Count == 1 && master.getCarData.HDVehicleData.Values != null;
            
        }
        #endregion
        #region database operations

        /// <summary>
        /// Walks every folder under setupFolder breadth first, deletes each one with no files and
        /// no subfolders, then climbs and deletes parents that became empty; setupFolder itself is
        /// never deleted.
        /// </summary>
        private void btnClearEmptyFolder_Click(object sender, EventArgs e)
        {
            DialogResult YesNo =  MessageBox.Show("This action will delete empty folders in your UserData\\player\\Settings." +
                "\nNo setups or any other file will be lost." +
                "\nThis is usefull to delete folders for tracks that are not installed anymore." +
                "\nThe Folders will be created again when you start rf2 with the track installed", "Deleting Empty Folders", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);
            
            if (YesNo == DialogResult.Yes)
            {
                //Create a list of all Folders
                List<string> foldersToCheck = new List<string>();
                foldersToCheck.Add(setupFolder);
                // Count is read on every pass, so subfolders appended inside the loop are visited
                // too.
                for (int i = 0; i < foldersToCheck.Count; i++)
                {
                    string currentFolder = foldersToCheck[i];
                    string[] subFolders = Directory.GetDirectories(currentFolder);

                    string[] containingFiles = Directory.GetFiles(currentFolder);

                    //is empty folder, so delete and go back setting the next folder to the parentfolder
                    if (subFolders.Length == 0 && containingFiles.Length == 0 && currentFolder != setupFolder)//empty folders
                    {
                        // After a delete, parent folders are walked upward and removed while
                        // empty. The walk stops below setupFolder, which itself always stays.
                        Directory.Delete(currentFolder);
                        
                        // Trace for Settings\A\B, with B empty and A holding only B: the list
                        // reaches B, B is deleted, the loop moves to A, finds it empty and deletes
                        // it, then stops because A's parent is setupFolder. The test compares
                        // strings exactly, so it relies on setupFolder having the same form
                        // GetDirectoryName returns.
                        while (Path.GetDirectoryName(currentFolder) != setupFolder)
                        {
                            currentFolder = Path.GetDirectoryName(currentFolder);

                            if (Directory.GetDirectories(currentFolder).Length == 0 && Directory.GetFiles(currentFolder).Length == 0)
                                Directory.Delete(currentFolder);
                            else break;
                        }
                    }
                    else if (subFolders.Length != 0) 
                    {
                        foreach (var folder in subFolders)
                            foldersToCheck.Add(folder);
                    }
                    
                }
            }
        }

        private void btnClearRecieve_Click(object sender, EventArgs e)
        {
            DialogResult YesNo = MessageBox.Show("This action will delete all Setups in your Received Folder" +
                "\nSetups in the Recieved Folder come from people using the send garage setup" +
                "\nThis is usefull if you can not find the correct setup in a sea of setups" +
                "\nWarning! This action will result in data lose!", "Clearing Received Folder", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);
            if (YesNo == DialogResult.Yes)
            {
                // Received sits directly under setupFolder; a missing folder is skipped without
                // error.
                string deleteFolderLoc = Path.Combine(setupFolder, @"Received");
                // Removes the Received folder and everything under it, and its rows from the table.
                if (Directory.Exists(deleteFolderLoc)) Directory.Delete(deleteFolderLoc, true);
                reloadTheTable();
            }
        }
        #endregion
        #region buttons
        //this stuff is generic. Grab the selected row, and deploy it on a nice form like the MoveSetup.cs or edit it

        private void btnAddSetup_Click(object sender, EventArgs e)
        {
            // Multiselect is not set, so FileNames holds the one chosen file, which then goes
            // through the same list as dropped files.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "rFactor Setup Files (*.svm)|*.svm",
                RestoreDirectory = true
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] files = openFileDialog.FileNames;

                List<Setup> setups = new List<Setup>();

                for (int i = 0; i < files.Length; i++)
                {
                    setups.Add(SetupDatabase.createSetup(files[i]));
                }

                MoveSetupDialog form = new MoveSetupDialog(this, setups, setupFolder, false);
                
            }
        }

        private void btnMoveSetup_Click(object sender, EventArgs e)
        {
            var selectedSetups = getSelected();
            if (selectedSetups == null) return;

            MoveSetupDialog form = new MoveSetupDialog(this, selectedSetups, setupFolder, true);
        }

        /// <summary>
        /// The files are deleted from disk after one confirmation showing their count; the reload
        /// afterwards removes their rows, whose IDs would otherwise still point at the deleted
        /// setups.
        /// </summary>
        private void btnDeleteSetup_Click(object sender, EventArgs e)
        {
            var selectedSetups = getSelected();

            if (selectedSetups == null) return;

            DialogResult dialogResult = MessageBox.Show("Warning! This action will delete the selected " + selectedSetups.Count + " Setups!" +
                                                        "\nIf you delete them, they are gone for good",
                "Warning! Deleting Setups", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dialogResult == DialogResult.OK)
            {
                foreach (var setup in selectedSetups)
                {
                    File.Delete(setup.FileLocation);
                }
                reloadTheTable();
            }
        }

        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            var setups = getSelected();
            if (setups == null) return;

            string[] setupList = new string[setups.Count];
            int count = 0;

            foreach (var setup in setups)
            {
                setupList[count] = setup.FileLocation;
                count++;
            }

            // The paths go on the clipboard as a file-drop list, so they can be pasted as files
            // elsewhere; true keeps the data on the clipboard after the program exits.
            Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, setupList), true);
        }

        private void btnLoadSetup_Click(object sender, EventArgs e)
        {
            var setups = getSelected();

            if (setups == null || master.getCarData.HDVehicleData.Values == null) return;
            // Exactly one selection and set vehicle data are required here as well as through the
            // button state.
            if (setups.Count != 1) return;

            var setup = setups[0];


            // Commas are removed from the first classes entry and VehicleClass is searched as a
            // substring, e.g. "GT3, Pro" becomes "GT3 Pro" and contains GT3. On a mismatch the
            // setup is still loaded if the user answers OK.
            bool classFound = master.getCarData.VEHicleData.Values["classes"][0].Replace(",", "").Contains(setup.VehicleClass);

            if (!classFound)
            {
                classFound = MessageBox.Show("Warning! The selected Setup is not for the loaded vehicle!" +
                    "\nCarStat can try to load this setup onto this car, but it will very likely create a useless setup." +
                    "\nTo do this select okay." +
                    "\nIf you want to load the setup properly, press cancel and load a car of the class " + setup.VehicleClass,
                "Car and Setup Mismatch", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
            }

            if (classFound)
            {
                master.setupCreator.setSetup(setup);
                // Disposing the form closes the window once the setup is handed over.
                Dispose();
            }
            
            
        }
        #endregion

        /// <summary>
        /// To get the selected rows in the datagridview
        /// </summary>
        /// <returns>Returns a list of setups, based on the selected rows.</returns>
        private List<Setup> getSelected()
        {
            // Returns null when nothing is selected, otherwise the setups in the order of
            // SelectedRows.
            var selectedItems = dataGridView1.SelectedRows;

            if (selectedItems == null || selectedItems.Count == 0) return null;

            List<Setup> setupsFound = new List<Setup>();

            for (int i = 0; i < selectedItems.Count; i++)
            {
                // Cell 0 is the hidden ID column, which addSetup set to the setup's index in
                // listOfSetups.
                var setupIDraw = selectedItems[i].Cells[0].Value;//retrieves the id of the setup
                // Rows whose ID is not an int are skipped, so the list can be shorter than the
                // selection.
                if(setupIDraw.GetType() == typeof(int)) //checking it's an int
                {
                    var setupID = (int)(setupIDraw);
                    setupsFound.Add(database.listOfSetups[setupID]);//most important bit of the function
                }
                
            }

            return setupsFound;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            reloadTheTable();
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Quotes and & become spaces before splitting; the text is trimmed and checked for
            // emptiness first, so words has at least one entry, as setRowFilter requires. Two
            // spaces in a row give an empty word, which becomes '%%' and adds no restriction for
            // rows that hold values.
            string searchTerm = tbSearch.Text.Trim().Replace("'", " ").Replace("&", " ");

            if (searchTerm == "")
            {
                database.db.DefaultView.RowFilter = string.Empty;
                return;
            }

            string[] words = searchTerm.Split(' ');

            database.setRowFilter(words);
        }

        private void btnRenameSetup_Click(object sender, EventArgs e)
        {
            var setups = getSelected();
            if (setups == null) return;

            if (setups.Count != 1) return;

            var setup = setups[0];

            RenameSetup form = new RenameSetup(this, setup);
            form.setMode(false);


        }

        /// <summary>
        /// Disposes the designer components and then the form; Dispose() in btnLoadSetup_Click also
        /// ends up here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupManager));
            this.btnSetRf2Loc = new System.Windows.Forms.Button();
            this.chkRemeber = new System.Windows.Forms.CheckBox();
            this.btnFindRfactor2 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnMoveSetup = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnAddSetup = new System.Windows.Forms.Button();
            this.btnClearRecieve = new System.Windows.Forms.Button();
            this.btnClearEmptyFolder = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLoadSetup = new System.Windows.Forms.Button();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.btnDeleteSetup = new System.Windows.Forms.Button();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btnRenameSetup = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSetRf2Loc
            // 
            this.btnSetRf2Loc.Location = new System.Drawing.Point(6, 21);
            this.btnSetRf2Loc.Name = "btnSetRf2Loc";
            this.btnSetRf2Loc.Size = new System.Drawing.Size(165, 40);
            this.btnSetRf2Loc.TabIndex = 1;
            this.btnSetRf2Loc.Text = "Set rFactor 2 Location";
            this.btnSetRf2Loc.UseVisualStyleBackColor = true;
            this.btnSetRf2Loc.Click += new System.EventHandler(this.btnSetRf2Loc_Click);
            // 
            // chkRemeber
            // 
            this.chkRemeber.Checked = true;
            this.chkRemeber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRemeber.Location = new System.Drawing.Point(16, 67);
            this.chkRemeber.Name = "chkRemeber";
            this.chkRemeber.Size = new System.Drawing.Size(155, 41);
            this.chkRemeber.TabIndex = 2;
            this.chkRemeber.Text = "Remeber rFactor 2 Location";
            this.chkRemeber.UseVisualStyleBackColor = true;
            this.chkRemeber.CheckedChanged += new System.EventHandler(this.chkRemeber_CheckedChanged);
            // 
            // btnFindRfactor2
            // 
            this.btnFindRfactor2.Location = new System.Drawing.Point(6, 114);
            this.btnFindRfactor2.Name = "btnFindRfactor2";
            this.btnFindRfactor2.Size = new System.Drawing.Size(165, 29);
            this.btnFindRfactor2.TabIndex = 3;
            this.btnFindRfactor2.Text = "Find rFactor 2 Location";
            this.btnFindRfactor2.UseVisualStyleBackColor = true;
            this.btnFindRfactor2.Click += new System.EventHandler(this.btnFindRfactor2_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 56);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 16;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new System.Drawing.Size(828, 460);
            this.dataGridView1.TabIndex = 4;
            // 
            // btnMoveSetup
            // 
            this.btnMoveSetup.Location = new System.Drawing.Point(6, 21);
            this.btnMoveSetup.Name = "btnMoveSetup";
            this.btnMoveSetup.Size = new System.Drawing.Size(165, 31);
            this.btnMoveSetup.TabIndex = 5;
            this.btnMoveSetup.Text = "Move";
            this.btnMoveSetup.UseVisualStyleBackColor = true;
            this.btnMoveSetup.Click += new System.EventHandler(this.btnMoveSetup_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.btnAddSetup);
            this.groupBox1.Controls.Add(this.btnClearRecieve);
            this.groupBox1.Controls.Add(this.btnClearEmptyFolder);
            this.groupBox1.Controls.Add(this.btnSetRf2Loc);
            this.groupBox1.Controls.Add(this.chkRemeber);
            this.groupBox1.Controls.Add(this.btnFindRfactor2);
            this.groupBox1.Location = new System.Drawing.Point(846, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 292);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General Settings";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(6, 254);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(165, 29);
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAddSetup
            // 
            this.btnAddSetup.Location = new System.Drawing.Point(6, 219);
            this.btnAddSetup.Name = "btnAddSetup";
            this.btnAddSetup.Size = new System.Drawing.Size(165, 29);
            this.btnAddSetup.TabIndex = 11;
            this.btnAddSetup.Text = "Add Setup";
            this.btnAddSetup.UseVisualStyleBackColor = true;
            this.btnAddSetup.Click += new System.EventHandler(this.btnAddSetup_Click);
            // 
            // btnClearRecieve
            // 
            this.btnClearRecieve.Location = new System.Drawing.Point(6, 184);
            this.btnClearRecieve.Name = "btnClearRecieve";
            this.btnClearRecieve.Size = new System.Drawing.Size(165, 29);
            this.btnClearRecieve.TabIndex = 10;
            this.btnClearRecieve.Text = "Clear Received Folder";
            this.btnClearRecieve.UseVisualStyleBackColor = true;
            this.btnClearRecieve.Click += new System.EventHandler(this.btnClearRecieve_Click);
            // 
            // btnClearEmptyFolder
            // 
            this.btnClearEmptyFolder.Location = new System.Drawing.Point(6, 149);
            this.btnClearEmptyFolder.Name = "btnClearEmptyFolder";
            this.btnClearEmptyFolder.Size = new System.Drawing.Size(165, 29);
            this.btnClearEmptyFolder.TabIndex = 9;
            this.btnClearEmptyFolder.Text = "Delete Empty Folders";
            this.btnClearEmptyFolder.UseVisualStyleBackColor = true;
            this.btnClearEmptyFolder.Click += new System.EventHandler(this.btnClearEmptyFolder_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnRenameSetup);
            this.groupBox2.Controls.Add(this.btnLoadSetup);
            this.groupBox2.Controls.Add(this.btnCopyToClipboard);
            this.groupBox2.Controls.Add(this.btnDeleteSetup);
            this.groupBox2.Controls.Add(this.btnMoveSetup);
            this.groupBox2.Location = new System.Drawing.Point(846, 310);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 206);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Edit Setup";
            // 
            // btnLoadSetup
            // 
            this.btnLoadSetup.Location = new System.Drawing.Point(6, 169);
            this.btnLoadSetup.Name = "btnLoadSetup";
            this.btnLoadSetup.Size = new System.Drawing.Size(165, 31);
            this.btnLoadSetup.TabIndex = 8;
            this.btnLoadSetup.Text = "Load Setup";
            this.btnLoadSetup.UseVisualStyleBackColor = true;
            this.btnLoadSetup.Click += new System.EventHandler(this.btnLoadSetup_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Location = new System.Drawing.Point(6, 95);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(165, 31);
            this.btnCopyToClipboard.TabIndex = 7;
            this.btnCopyToClipboard.Text = "Copy To Clipboard";
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // btnDeleteSetup
            // 
            this.btnDeleteSetup.Location = new System.Drawing.Point(6, 58);
            this.btnDeleteSetup.Name = "btnDeleteSetup";
            this.btnDeleteSetup.Size = new System.Drawing.Size(165, 31);
            this.btnDeleteSetup.TabIndex = 6;
            this.btnDeleteSetup.Text = "Delete";
            this.btnDeleteSetup.UseVisualStyleBackColor = true;
            this.btnDeleteSetup.Click += new System.EventHandler(this.btnDeleteSetup_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new System.Drawing.Point(13, 12);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(827, 22);
            this.tbSearch.TabIndex = 8;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // btnRenameSetup
            // 
            this.btnRenameSetup.Location = new System.Drawing.Point(6, 132);
            this.btnRenameSetup.Name = "btnRenameSetup";
            this.btnRenameSetup.Size = new System.Drawing.Size(165, 31);
            this.btnRenameSetup.TabIndex = 9;
            this.btnRenameSetup.Text = "Rename Setup";
            this.btnRenameSetup.UseVisualStyleBackColor = true;
            this.btnRenameSetup.Click += new System.EventHandler(this.btnRenameSetup_Click);
            // 
            // SetupManager
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 528);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetupManager";
            this.Text = "Setup Manager";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
