/*
 * Loads a car's data files into a CarData through DataReader and shows them in one window:
 * ZedGraph graphs, labels, an upgrade tree, a setup builder and a pit stop simulator. The window
 * built without a master acts as the master. In multi-car mode it builds one more window per extra
 * car, shares its unit choices with them, copies its compound checks and upgrade choices into
 * them, and receives their clicks. A load runs through loadFiles: it waits for the resource
 * extraction thread, reads the files, applies the checked upgrades, reads the tyres on a second
 * thread next to the engine and gears, and then hands over to fillView, which draws through Graphs
 * and SetLabels. When a mod lacks properties, the static default dictionaries can fill them in.
 * Closing the master closes every other window, removes the read and extracted files, and ends the
 * process.
 */
using CarStat_2.DataObjects;
using Misc;
using CarStat_2.Windows;
using Help = CarStat_2.Windows.Help;
using CarStat_2.Setup_Manager;
using SelectorCarStat2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace CarStat_2 {
    public partial class CarStat2 : Form {
        #region Data over the entire file
        /// <summary>
        /// Null for the master window and the owning master for every other window. While a
        /// multi-car load runs, selecta_FormClosing points it at this window itself. Closing, file
        /// cleanup and the unit getters all branch on it.
        /// </summary>
        internal CarStat2 master { get; private set; }
        /// <summary>
        /// Built by every constructor that creates the form. It is handed this window and reads the
        /// graph controls through the getters below.
        /// </summary>
        internal Graphs graphs { get; private set; }
        internal SetupCreator setupCreator { get; private set; }

        /// <summary>
        /// Replaced in the data constructor by a CarData that a hidden instance loaded. Reset
        /// before each new open.
        /// </summary>
        private CarData data = new CarData();
        /// <summary>
        /// The secondary windows, held by the master. A closing window takes itself out through
        /// removeMeFromInstanceList, so the list shrinks as windows close.
        /// </summary>
        private List<CarStat2> instances = new List<CarStat2>();
        /// <summary>
        /// The window and upgrade panel sizes from the previous resize. Form_Resize measures each
        /// change against these and then stores the new size.
        /// </summary>
        private FormSizeData FormSize = new FormSizeData();
        private SetLabels labels;
        private VersionNumber versionNumber;
        /// <summary>
        /// True while loadFiles runs and while a selection is copied into this window. The compound
        /// list handlers skip their redraw while it is set, and EngineGraph receives it.
        /// </summary>
        private bool init;
        private VehSelector selecta;
        /// <summary>
        /// Static, so every window shares it. The master constructor starts it, and loadFiles joins
        /// it before any file is read.
        /// </summary>
        private static Thread fileExtractionThread;
        /// <summary>
        /// Parsed once from embedded resources by readDefaults. fillView merges these into the HDV
        /// values and every compound's two TGM sets when the user accepts filler data.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, string[]>> defaultHDV;
        internal static Dictionary<string, Dictionary<string, string[]>> defaultTGM;
        /// <summary>
        /// Set only by a launcher that has a selector to go back to; null here.
        /// </summary>
        internal EventHandler openCarStatSelector;
        #endregion

        #region Getters and Setters
        internal CarData getCarData { get { return data; } }
        /// <summary>
        /// The inverse of the stored "read encrypted files" setting. Every DataReader this window
        /// creates receives it.
        /// </summary>
        internal bool getOnlyNonEncrypted { get { return !RegistryFunctions.LoadReadEncrytedFiles(); } }
        // The units are the master's choice, so every window of a multi-car set shows the same.
        internal bool getMenuTempChecked { get { return (master ?? this).menuTemp.Checked; } }
        internal bool getMenuTorqueChecked { get { return (master ?? this).menuTorque.Checked; } }
        internal bool getMenuPowerChecked { get { return (master ?? this).menuPower.Checked; } }
        /// <summary>
        /// These getters let Graphs, SetLabels and SetupCreator reach this window's controls.
        /// </summary>
        internal ZedGraph.ZedGraphControl getZedEngine { get { return zedEngine; } }
        internal ZedGraph.ZedGraphControl getZedFrontBrakes { get { return zedBrakeFront; } }
        internal ZedGraph.ZedGraphControl getZedRearBrakes { get { return zedBrakeRear; } }
        internal ZedGraph.ZedGraphControl getZedTire { get { return zedTire; } }
        internal ZedGraph.ZedGraphControl getZedTire2 { get { return zedTire2; } }
        internal ZedGraph.ZedGraphControl getZedTireTemps { get { return zedTireTemps; } }
        internal ZedGraph.ZedGraphControl getZedTireThermalDeg1 { get { return zedThermal1; } }
        internal ZedGraph.ZedGraphControl getZedTireThermalDeg2 { get { return zedThermal2; } }
        internal ZedGraph.ZedGraphControl getZedWear { get { return zedWear; } }
        internal CheckedListBox getCheckCompounds1 { get { return CheckCompounds1; } }
        internal CheckedListBox getCheckCompounds2 { get { return CheckCompounds2; } }
        internal CheckedListBox getCheckCompounds3 { get { return CheckCompounds3; } }
        internal CheckedListBox getCheckCompounds4 { get { return CheckCompounds4; } }
        internal CheckedListBox getCheckCompounds5 { get { return CheckCompounds5; } }
        internal CheckedListBox getCheckCompounds6 { get { return CheckCompounds6; } }
        internal CheckBox getCheckEngineFriction { get { return CheckEngineFriction; } }

        /// <summary>
        /// Searches all nested controls by name and takes the first match. A name with no match
        /// throws IndexOutOfRangeException from the empty array.
        /// </summary>
        internal string getTextboxText(string name) {
            return this.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// Finds the control the same way as getTextboxText, so an unknown name throws in the same
        /// way.
        /// </summary>
        internal void setLabelText(string name, string text) {
            this.Controls.Find(name, true)[0].Text = text;
        }

        /// <summary>
        /// The mixture value (range start + step * setting) that fuelAirMixtureTorqueMulti looks up:
        /// the chosen setting when its box is ticked, the engine's own otherwise; 1 without a range.
        /// </summary>
        internal double getFuelMixture() {
            if (MiscFunctions.getProperty(data.EngineData.Values, "EngineMixtureRange") == null) {
                return 1;
            }
            return engineRangeValue("EngineMixture", chkEngineMixture, cbFuelMixture);
        }

        /// <summary>
        /// The boost mapping as a step count, chosen as the mixture is; 0 without a range.
        /// </summary>
        internal int getBoostMapping() {
            if (MiscFunctions.getProperty(data.EngineData.Values, "EngineBoostRange") == null) {
                return 0;
            }
            // Rounding turns a float result that sits just below a whole step into that step. For
            // example, 3.9999 becomes 4 instead of the 3 a plain cast would give.
            return (int)Math.Round(engineRangeValue("EngineBoost", chkBoostMapping, cbBoostMapping));
        }

        /// <summary>
        /// The absolute boost pressure in Pa for the boost mapping (TurboBoostPressure: pressure at
        /// mapping 0, pressure added per step), or -1 without a turbo.
        /// </summary>
        internal int getBoostPressure() {
            // Field 0 is the pressure at mapping 0. Field 1, read below, is the amount added per
            // mapping step.
            string pressure = MiscFunctions.getProperty(data.EngineData.Values, "TurboBoostPressure", 0);
            if (MiscFunctions.getTurboAmount(data.EngineData.EngineFile) == 0 || pressure == null) {
                return -1;
            }
            // Example: a base of 100000, a step of 5000 and mapping 4 give 100000 + 5000 * 4 =
            // 120000. The cast to int cuts off any fraction.
            return (int)(double.Parse(pressure) + double.Parse(MiscFunctions.getProperty(data.EngineData.Values, "TurboBoostPressure", 1)) * getBoostMapping());
        }

        /// <summary>
        /// Builds the engine key and its two range fields from key, for example
        /// "EngineMixtureSetting" and "EngineMixtureRange". Callers first check that the range
        /// exists, because double.Parse throws on a null field.
        /// </summary>
        private double engineRangeValue(string key, CheckBox choose, ComboBox choice) {
            int setting;
            // A ticked box with no entry selected falls back to the engine's own setting.
            if (choose.Checked && choice.SelectedIndex != -1) {
                setting = choice.SelectedIndex;
            } else {
                // A missing or unreadable setting leaves setting at 0, which selects the range
                // start.
                int.TryParse(MiscFunctions.getProperty(data.EngineData.Values, key + "Setting"), out setting);
            }
            // Example: a range of 0.5 and 0.1 with setting 3 gives 0.5 + 0.1 * 3 = 0.8.
            return double.Parse(MiscFunctions.getProperty(data.EngineData.Values, key + "Range", 0)) + double.Parse(MiscFunctions.getProperty(data.EngineData.Values, key + "Range", 1)) * setting;
        }
        #endregion

        #region Main Methods

        #region Constructors
        /// <summary>
        /// Master-constructor
        /// </summary>
        public CarStat2(VersionNumber versionNumber) {
            // A null master makes this the master: closing it ends the program, and the unit
            // getters read its menus.
            master = null;
            this.versionNumber = versionNumber;
            // InitializeComponent must run before Init, because Init reads the positions and sizes
            // of the designer controls.
            InitializeComponent();
            Init();
            // The units the user chose last time, all read before the first check stores them again;
            // secondary windows use the master's.
            MiscFunctions.Units temperature = RegistryFunctions.LoadMenuSetting("Temperature");
            MiscFunctions.Units torque = RegistryFunctions.LoadMenuSetting("Torque");
            MiscFunctions.Units power = RegistryFunctions.LoadMenuSetting("Power");
            menuTemp.Checked = temperature == MiscFunctions.Units.F;
            // Any stored torque unit other than ftlb ticks the Nm entry. Temperature and power are
            // ticked only for F and HP.
            menuTorque.Checked = torque != MiscFunctions.Units.ftlb;
            menuPower.Checked = power == MiscFunctions.Units.HP;
            graphs = new Graphs(this);
            labels = new SetLabels(this);
            setupCreator = new SetupCreator(this);
            this.Text = "CarStat " + versionNumber.Major + "." + versionNumber.Minor;
            // The executable is looked for in the working directory. Without it, the process exits
            // with code 0 before the extraction thread starts.
            if (!File.Exists("quickbms.exe")) {
                MessageBox.Show("CarStat needs the quickbms.exe file. This should be included in the zipfile.", "quickbms not found", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Environment.Exit(0);
            }
            // The extraction runs in the background while the window finishes building. loadFiles
            // waits for it before it reads a car.
            fileExtractionThread = new Thread(extractFiles);
            fileExtractionThread.Name = "Resource-Extraction";
            fileExtractionThread.Start();
            // Clears the read files before the first load. The master does the same after each
            // load and on exit.
            DataReader.readFileCleanup();
            readDefaults();
            dropChangeTires.DropDownStyle = ComboBoxStyle.DropDownList;
            // Hides every car control until a car loads. makevisible also brings the upgrade panel
            // in line with its tickbox.
            makevisible(false, false);
            grpPitResult.Visible = false;
        }

        /// <summary>
        /// Only the master constructor calls this. The HDV defaults go through FileToList and the
        /// tyre defaults through FileToListTGM, and both become section → key → fields
        /// dictionaries.
        /// </summary>
        private static void readDefaults() {
            defaultHDV = DataReader.ListToMultiLevelDict(MiscFunctions.FileToList(new MemoryStream(Properties.Resources.skipbarber)));
            defaultTGM = DataReader.ListToMultiLevelDict(MiscFunctions.FileToListTGM(new MemoryStream(Properties.Resources.BFGoodrich_g_ForceSport_195_55_R15x7)));
        }
        
        /// <summary>
        /// Runs on the extraction thread. An existing script file is kept, and only a missing one
        /// is written from the resources.
        /// </summary>
        private static void extractFiles() {
            if (!File.Exists("rfactor2.bms")) {
                File.WriteAllBytes("rfactor2.bms", Properties.Resources.rfactor2);
            }
            MiscFunctions.preparePictureConversion();
        }

        /// <summary>
        /// Undoes extractFiles when the master closes.
        /// </summary>
        private static void deleteExtractedFiles() {
            if (File.Exists("rfactor2.bms")) {
                File.Delete("rfactor2.bms");
            }
            MiscFunctions.deletePicutreConversionKit();
        }

        /// <summary>
        /// Records the designer's window size both as the default that selecta_FormClosing restores
        /// and as the baseline for Form_Resize. ExpandSize is the height in pixels added when the
        /// upgrade panel is shown.
        /// </summary>
        private void Init() {
            this.Resize += new EventHandler(Form_Resize);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.FormClosed += new FormClosedEventHandler(CarStat_FormClosed);
            FormSize.UpgradeStartPos = this.grpUpgrades.Location;
            FormSize.ExpandSize = 180;
            FormSize.WindowWidth = this.Width;
            FormSize.WindowHeight = this.Height;
            FormSize.WindowHeightDefault = this.Height;
            FormSize.WindowWidthDefault = this.Width;
        }

        /// <summary>
        /// True when the node's Tag text contains "UpgradeType", as the type nodes from
        /// readUpgrades do. A node whose Tag is null throws NullReferenceException.
        /// </summary>
        private static bool IsUpgradeType(TreeNode node) {
            if(node.Tag.ToString().Contains("UpgradeType")) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Also called directly, with null arguments, by returnToCarStatSelector when no launcher
        /// handler is set.
        /// </summary>
        private void CarStat_FormClosed(Object sender, FormClosedEventArgs e) {
            if (caricon.Image != null) {
                caricon.Image.Dispose();
            }
            data.Reset();
            if(master == null) {
                // Each secondary window's close calls removeMeFromInstanceList on this master, so
                // closing index 0 again and again empties the list. With two windows, the count
                // goes 2, 1, 0.
                while(instances.Count > 0) {
                    instances[0].Close();
                }
                DataReader.readFileCleanup();
                deleteExtractedFiles();
                Environment.Exit(0);
            }
            else {
                // A secondary window only leaves the master's list. The shared files stay for the
                // master to clean.
                master.removeMeFromInstanceList(this);
                this.Dispose();
            }
        }

        private void removeMeFromInstanceList(CarStat2 instance) {
            instances.Remove(instance);
        }

        /// <summary>
        /// The change in width and height is measured against the size stored at the last resize,
        /// and every tab and graph grows by it. Example: a width change from 900 to 1000 makes each
        /// of them 100 wider.
        /// </summary>
        private void Form_Resize(Object sender, EventArgs e) {
            int xchange = this.Width - FormSize.WindowWidth;
            int ychange = 0;
            // When the upgrade panel is shown and the growth is at least ExpandSize, that part
            // belongs to the panel. Example: stored height 600, new height 780, ExpandSize 180
            // gives 780 - 180 - 600 = 0, so the tabs keep their height.
            if (checkShowUpgrades.Checked && ((this.Height - FormSize.WindowHeight) >= FormSize.ExpandSize)) {
                ychange = this.Height - (FormSize.ExpandSize) - FormSize.WindowHeight;
            } else {
                ychange = this.Height - FormSize.WindowHeight;
            }
            this.tabs.Width += xchange;

            this.tabTires.Width += xchange;
            this.zedEngine.Width += xchange;
            this.zedWear.Width += xchange;
            this.zedTire.Width += xchange;
            this.zedTireTemps.Width += xchange;
            this.zedTire2.Width += xchange;
            this.zedThermal1.Width += xchange;
            this.zedThermal2.Width += xchange;
            FormSize.WindowWidth = this.Width;

            this.tabs.Height += ychange;

            this.tabTires.Height += ychange;
            this.zedEngine.Height += ychange;
            this.zedTire.Height += ychange;
            this.zedTire2.Height += ychange;
            this.zedTireTemps.Height += ychange;
            this.zedThermal1.Height += ychange;
            this.zedThermal2.Height += ychange;
            this.zedWear.Height += ychange;
            FormSize.WindowHeight = this.Height;
            // The upgrade panel moves down by the same height change from its last stored
            // position. The new position is stored for the next resize.
            this.grpUpgrades.Location = new Point(FormSize.UpgradeStartPos.X, FormSize.UpgradeStartPos.Y + ychange);
            FormSize.UpgradeStartPos = this.grpUpgrades.Location;
        }

        /// <summary>
        /// Constructor for instances after the master
        /// </summary>
        public CarStat2(CarData data, Point windowlocation, CarStat2 master) {
            // A secondary window. It receives a CarData that a hidden instance has already loaded,
            // so it reads no files itself.
            this.master = master;
            this.data = data;
            this.Location = windowlocation;
            this.versionNumber = master.versionNumber;
            InitializeComponent();
            Init();
            dropChangeTires.DropDownStyle = ComboBoxStyle.DropDownList;
            graphs = new Graphs(this);
            labels = new SetLabels(this);
            setupCreator = new SetupCreator(this);
            // Shows every car control before filling, so the graphs are visible when they are
            // drawn.
            makevisible(true, false);
            // The mixture choice is switched off here, so the engine graph uses the engine's own
            // setting.
            chkEngineMixture.Checked = false;
            chkEngineMixture.Enabled = false;
            cbFuelMixture.Enabled = false;
            // The tree is rebuilt from the passed data. Each type starts at its first level, which
            // readCheckedUpgrades applies in order.
            treeUpgrades.Nodes.Clear();
            if (this.data.UpgradeFile != null) {
                readUpgrades();
                foreach (TreeNode node in treeUpgrades.Nodes) {
                    readCheckedUpgrades(node);
                }
            }
            // A car without upgrade types hides the toggle, so the panel cannot be opened.
            if (treeUpgrades.Nodes.Count == 0) {
                checkShowUpgrades.Checked = false;
                checkShowUpgrades.Visible = false;
            }
            fillView(true);
            this.Show();
            // Set again after Show, because the form's start position can place it elsewhere when
            // it first appears.
            this.Location = windowlocation;

            //instantiate as ready-only
            CheckCompounds1.Enabled = false;
            CheckCompounds2.Enabled = false;
            CheckCompounds3.Enabled = false;
            CheckCompounds4.Enabled = false;
            CheckCompounds5.Enabled = false;
            CheckCompounds6.Enabled = false;
            CheckEngineFriction.Enabled = false;
            groupBox5.Visible = false;
            btnSimulatePitstop.Visible = false;
            chkPitStopManualOverwrite.Visible = false;
            grpPitResult.Visible = false;
            menuStrip2.Enabled = false;
            // Only the form's direct children are visited. Each one except the upgrade toggle
            // passes clicks to the master, and top-level CheckBoxes are disabled. The tab pages
            // are nested, so they are wired one by one below.
            foreach (Control item in this.Controls) {
                if (!item.Equals(checkShowUpgrades)) {
                    item.Click += CarStat_Click;
                    if (item.GetType() == typeof(CheckBox)) {
                        item.Enabled = false;
                    }
                }
            }
            tabEngineData.Click += CarStat_Click;
            tabTires.Click += CarStat_Click;
            tabControlPitstop.Click += CarStat_Click;
            tabControlGeneral.Click += CarStat_Click;
            tabSetupControl.Click += CarStat_Click;
            checkShowUpgrades.Enabled = true;
            // Resets the engine graph's zoom and redraws it as after a load.
            btnRescale_Click(null, null);
        }

        /// <summary>
        /// Constructor for multi-car mode, used after master is made
        /// </summary>
        public CarStat2(string vehlocation, string MASlocation, CarStat2 master) {
            // This constructor only stores the file locations. InitializeComponent and loading
            // happen later in childInitCarDataCreation, on the UI thread as well. The finished
            // data is then passed to the data constructor, which builds the visible window.
            this.Hide();
            this.master = master;
            this.versionNumber = master.versionNumber;
            // Only the file locations are stored. DataReader reads them when
            // childInitCarDataCreation calls loadFiles.
            data.VEHlocation = vehlocation;
            data.MASlocation = MASlocation;
        }

        private void childInitCarDataCreation() {
            // Parsing of mod values runs on this thread, so the thread needs the same "en-US"
            // culture. Without it, decimal separators would follow the user's locale.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            InitializeComponent();
            Init();
            dropChangeTires.DropDownStyle = ComboBoxStyle.DropDownList;
            graphs = new Graphs(this);
            labels = new SetLabels(this);
            setupCreator = new SetupCreator(this);
            // Stays hidden; this instance is never shown.
            makevisible(false, false);
            // The icon is thrown away right after loading. Only the CarData of this hidden
            // instance is reused, by a new window.
            loadFiles(true);
            if (caricon.Image != null) {
                caricon.Image.Dispose();
            }
        }
        #endregion

        #region Loading and Writing Files
        private void loadFiles(bool newfile) {
            // Once the extraction has finished, Join returns at once, so only the first load can
            // wait here.
            if(fileExtractionThread != null) {
                fileExtractionThread.Join();
            }
            // Set before the compound lists are filled, so their change handlers skip the redraw
            // until fillView does it once.
            init = true;
            try {
                // Processes the messages already queued, such as the selector's close and
                // repaints, before the long read starts.
                Application.DoEvents();
                DataReader dataReader = new DataReader(data, getOnlyNonEncrypted);
                dataReader.loadFiles(newfile);
                // The old tree goes before the new car's upgrades are listed. The checked first
                // levels are applied to the HDV values before the engine and gears are read.
                treeUpgrades.Nodes.Clear();
                if (data.UpgradeFile != null) {
                    readUpgrades();
                    foreach (TreeNode node in treeUpgrades.Nodes) {
                        readCheckedUpgrades(node);
                    }
                }
                // The tyre file is read in parallel with the engine and gear data. The Join must
                // come before fillView, because the graphs read the tyre compounds, and before a
                // failed load is reset, as the tyre reader sets Tyrelocation. Its exception is
                // thrown here, as one on its own thread would end the program.
                Exception tireError = null;
                // The lambda captures tireError. It is written on the tyre thread and read only
                // after Join, which makes the write visible to this thread.
                Thread readTires = new Thread(() => { try { dataReader.readTireFile(); } catch (Exception ex) { tireError = ex; } });
                readTires.Name = "TireDataReader";
                readTires.Start();
                try {
                    dataReader.readEngineFile();
                    dataReader.readGearRatios();
                } finally {
                    readTires.Join();
                }
                if (tireError != null) {
                    throw tireError;
                }
                // Only the master clears the read files. In multi-car mode the cars load one after
                // another, and a car's icon thread may still be reading its files while the next loads.
                if(master == null) {
                    DataReader.readFileCleanup();
                }
                // Shows every car control before fillView draws, so no graph is drawn while
                // hidden.
                makevisible(true, false);
                if (treeUpgrades.Nodes.Count == 0) {
                    checkShowUpgrades.Checked = false;
                    checkShowUpgrades.Visible = false;
                }
                fillView(newfile);
            } catch (FileNotFoundException) {
                MessageBox.Show("Sorry, this car has encrypted data, can't read it.\n\nUncheck the 'Only open non-encrypted files'-option in the Settings-menu...", "Encrypted file", MessageBoxButtons.OK, MessageBoxIcon.Information);
                data.Reset();
                clearCarView();
            }
            catch (Exception ex) {
                MessageBox.Show("Error while loading files:\n" + ex.Message + "\n" + ex.StackTrace, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                data.Reset();
                clearCarView();
            }
            // Cleared on success and after either caught failure, so the compound handlers redraw
            // again.
            init = false;
        }

        private void fillView(bool newfile) {
            if (data.Tyrelocation == null) { return; } //stops filling the form when the file isn't loaded properly, which causes excessive errors
            // A tyre file opened alone has no car: only its graphs and labels are drawn.
            if (data.VEHlocation == null) {
                fillTireView();
                return;
            }
            // Only a new car resets the title, compound lists, pit result and manual override.
            // Redraws with newfile false keep the user's choices.
            if (newfile) {
                this.Text = "CarStat " + versionNumber.Major + "." + versionNumber.Minor + " - " + Path.GetFileName(data.VEHlocation);
                compounds();
                grpPitResult.Visible = false;
                chkPitStopManualOverwrite.Checked = false;
            }
            try {
                //refresh graphs
                graphs.EngineGraph(init);
                graphs.TireWearGraphs();
                graphs.TireTempGraph();
                graphs.TireThermalDegGraph1();
                graphs.TireThermalDegGraph2();
                graphs.WearheatGraph();
                graphs.BrakeTempsGraph(true);
                graphs.BrakeTempsGraph(false);
                //refresh all labels
                labels.setTeamLabels();
                labels.setEngineComboBoxes();
                labels.setEngineLabels();
                labels.setCarLabels();
                labels.setBrakesLabels();
                labels.setPitstopLabels();
                labels.setTireLabels();
                pitstopSimOptions(chkPitStopManualOverwrite.Checked);
                tabSetupControl.Visible = true;
                // Builds the setup rows from the freshly filled data.
                setupCreator.build();
                caricon.Image = data.GetIcon();
                // Shows the turbo label only when turbo aspiration is selected; makevisible always
                // hides it.
                lblTurbo.Visible = radbAspTurbo.Checked;
            } catch (Exception ex) {
                // The first failure offers filler data. On OK, the defaults are merged into the
                // HDV values and both TGM sets of every compound, corrected is set, and the view
                // is drawn once more. Because corrected is set, a second failure shows the error
                // and does not ask again.
                if (!data.corrected) {
                    if (MessageBox.Show("RFactor 2 will accept mods to have certain propertys missing, and will just load default values.\nThis is not a good practice by modders.\nCarStat can load a set of filler data that will fill in the missing propertys, but the values could be wrong (as default values of rf2 are unknown)\n\nDo you want to continue and load the filler data?\nAlso this may not solve the error, at which point this is a missinterpretation of data by CarStat!", "Data missing from the mod. Load Filler Data?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
                        DataReader.addDefaultValues(data.HDVehicleData.Values, defaultHDV);
                        foreach (KeyValuePair<String, TireCompoundData> item in data.TireCompounds) {
                            DataReader.addDefaultValues(item.Value.TGMValues1, defaultTGM);
                            DataReader.addDefaultValues(item.Value.TGMValues2, defaultTGM);
                        }
                        data.corrected = true;
                        fillView(false);
                    } else {
                        // Declining drops the car completely: the icon, the data, the title and
                        // every car control.
                        if (caricon.Image != null) {
                            caricon.Image.Dispose();
                            caricon.Image = null;
                        }
                        data.Reset();
                        this.Text = "CarStat " + versionNumber.Major + "." + versionNumber.Minor;
                        makevisible(false, false);
                    }
                } else {
                    MessageBox.Show("Error while rendering data.\n" + ex.Message + "\n\n" + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Draws only the tyre graphs and labels. It is used for a tyre file opened alone and by
        /// fillView when there is no vehicle.
        /// </summary>
        private void fillTireView() {
            graphs.TireWearGraphs();
            graphs.TireThermalDegGraph1();
            graphs.TireThermalDegGraph2();
            graphs.TireTempGraph();
            graphs.WearheatGraph();
            labels.setTireLabels();
        }

        /// <summary>
        /// The master redraws itself and then each secondary window. Without tyre data there is
        /// nothing loaded, so nothing is drawn.
        /// </summary>
        internal void redrawView() {
            if (data.Tyrelocation == null) {
                return;
            }
            fillView(false);
            foreach (CarStat2 item in instances) {
                item.redrawView();
            }
        }

        /// <summary>
        /// Walks the upgrade lines. A line containing "UpgradeType" starts a type node named after
        /// the text following its last '=', without quotes. The lines after it, up to the next type
        /// line, add one child per level line in any of three spellings. The trimmed line goes in
        /// each node's Tag, which readCheckedUpgrades searches for.
        /// </summary>
        private void readUpgrades() {
            for (int i = 0; i < data.UpgradeFile.Count; i++) {
                String item = data.UpgradeFile[i];
                if (item.Contains("UpgradeType")) {
                    HiddenCheckBoxTreeNode treeNode = new HiddenCheckBoxTreeNode(item.Substring(item.LastIndexOf("=") + 1).Replace("\"", ""));
                    treeNode.Tag = item.Trim();
                    i++;
                    while (i < data.UpgradeFile.Count && !data.UpgradeFile[i].Contains("UpgradeType")) {
                        item = data.UpgradeFile[i];
                        if (item.Contains("UpgradeLevel=") || item.Contains("Upgradelevel=") || item.Contains("upgradelevel=")) {
                            TreeNode node = new TreeNode(item.Substring(item.LastIndexOf("=") + 1).Replace("\"", ""));
                            node.Tag = item.Trim();
                            treeNode.Nodes.Add(node);
                        }
                        i++;
                    }
                    // The inner loop stops on the next type line. Stepping back one line lets the
                    // outer loop's i++ land on that line.
                    i--;
                    // A type with no levels is dropped. The first level of every kept type starts
                    // checked. Example: Type "Engine", levels "Stock" and "Tuned", then Type
                    // "Aero" gives Engine with Stock ticked, and then Aero is read.
                    if (treeNode.Nodes.Count != 0) {
                        treeNode.Nodes[0].Checked = true;
                        treeUpgrades.Nodes.Add(treeNode);
                    }
                }
            }
            treeUpgrades.ExpandAll();
            if (treeUpgrades.Nodes.Count > 0) {
                treeUpgrades.Nodes[0].EnsureVisible();
            }
        }

        /// <summary>
        /// Applies the HDV lines of the checked level under this upgrade type to the car's HDV values
        /// and multiplies TheEngineUpgrade by the change of [ENGINE] GeneralTorqueMult and
        /// GeneralPowerMult. The first type starts again from the HDV file's own lines, so applying
        /// every type in order always gives the same car.
        /// </summary>
        private void readCheckedUpgrades(TreeNode typeNode) {
            if (typeNode.Index == 0) {
                data.HDVehicleData.Values = DataReader.ListToMultiLevelDict(data.HDVehicleData.HDVfile);
                data.TheEngineUpgrade = new EngineUpgrade(1, 1);
            }
            // Both multipliers are read before this type's lines are applied. The before/after
            // ratio below is then this type's change only.
            double torqueMult = getEngineMult("GeneralTorqueMult");
            double powerMult = getEngineMult("GeneralPowerMult");
            // Finds the type's own line, matched on the trimmed text kept in its Tag.
            int i = data.UpgradeFile.FindIndex(line => line.Trim() == typeNode.Tag.ToString());
            foreach (TreeNode level in typeNode.Nodes) {
                if (level.Checked) {
                    // The search starts at the type's line, so an identical level line under an
                    // earlier type is never matched.
                    i = data.UpgradeFile.FindIndex(i, line => line.Trim() == level.Tag.ToString());
                    string section = "";
                    // Reads the level's lines up to the next level or type line. Only HDV lines
                    // are used, and the level check here ignores case.
                    for (i++; i < data.UpgradeFile.Count && !data.UpgradeFile[i].ToLower().Contains("upgradelevel=") && !data.UpgradeFile[i].Contains("UpgradeType"); i++) {
                        string item = data.UpgradeFile[i].Trim();
                        if (!item.StartsWith("HDV=")) {
                            continue;
                        }
                        // "HDV=[ENGINE]" names the section; "HDV=Key*=value" changes a value in it.
                        item = item.Substring(4).Trim();
                        if (item.StartsWith("[")) {
                            section = item.Trim('[', ']');
                        } else if (item.Contains("=")) {
                            // The key is everything before the first '=', and prepareValue gets
                            // everything after it, written to field 0. Example:
                            // "HDV=GeneralTorqueMult*=1.05" under "[ENGINE]" passes section
                            // "ENGINE", key "GeneralTorqueMult*" and value "1.05".
                            MiscFunctions.changeParameter(data.HDVehicleData.Values, section, item.Substring(0, item.IndexOf('=')).Trim(), DataReader.prepareValue(item.Substring(item.IndexOf('=') + 1)), 0);
                        }
                    }
                }
            }
            // Example: GeneralTorqueMult is 1.0 before and 1.05 after this type, so
            // TheEngineUpgrade's torque multiplier grows by a factor of 1.05.
            data.TheEngineUpgrade.GeneralTorqueMult *= getEngineMult("GeneralTorqueMult") / torqueMult;
            data.TheEngineUpgrade.GeneralPowerMult *= getEngineMult("GeneralPowerMult") / powerMult;
        }

        /// <summary>
        /// A missing or unreadable value counts as 1, so it leaves the before/after ratio
        /// unchanged.
        /// </summary>
        private double getEngineMult(string key) {
            double mult;
            return double.TryParse(MiscFunctions.getProperty(data.HDVehicleData.Values, "engine", key), out mult) ? mult : 1;
        }
        #endregion

        #region Other Methods
        private void makevisible(bool visible, bool onlyTires) {
            // Called with null arguments, this brings the upgrade panel in line with its tickbox
            // before anything is shown or hidden.
            this.checkShowUpgrades_CheckedChanged(null, null);
            grpCompound1.Visible = visible;
            grpCompound2.Visible = visible;
            grpCompound3.Visible = visible;
            grpCompound4.Visible = visible;
            grpThermal1.Visible = visible;
            grpThermal2.Visible = visible;
            zedTire.Visible = visible;
            zedTire2.Visible = visible;
            zedTireTemps.Visible = visible;
            zedThermal1.Visible = visible;
            zedThermal2.Visible = visible;
            zedWear.Visible = visible;
            caricon.Visible = visible;
            this.pictureBox1.Visible = visible;
            this.pictureBox2.Visible = visible;
            this.pictureBox3.Visible = visible;
            this.pictureBox4.Visible = visible;
            // With onlyTires set and visible true, only the tyre controls above are shown. Hiding
            // always hides everything.
            if (!onlyTires || !visible) {
                chkEngineMixture.Visible = visible;
                cbFuelMixture.Visible = visible;
                chkBoostMapping.Visible = visible;
                cbBoostMapping.Visible = visible;
                radbAspNaturally.Visible = visible;
                radbAspTurbo.Visible = visible;
                tabSetupControl.Visible = visible;
                checkShowUpgrades.Visible = visible;
                caricon.Image = null;
                grpTeam.Visible = visible;
                tabControlGeneral.Visible = visible;
                grpFrontBrakes.Visible = visible;
                grpRearBrakes.Visible = visible;
                tabEngineData.Visible = visible;
                tabControlPitstop.Visible = visible;
                this.grpRefueling.Visible = visible;
                this.grpTireChange.Visible = visible;
                this.grpDamage.Visible = visible;
                this.grpPitcrew.Visible = visible;
                this.grpAdjustments.Visible = visible;
                zedEngine.Visible = visible;
                zedBrakeFront.Visible = visible;
                zedBrakeRear.Visible = visible;
                lblConcurrent.Visible = visible;
                lblConcurrent2.Visible = visible;
                label66.Visible = visible;
                lblBrakeBias.Visible = visible;
                btnRescale.Visible = visible;
                lblTurbo.Visible = false;
            }
        }

        /// <summary>
        /// Empties what a car opened before left in the window, as a fresh window has it: the title,
        /// the upgrades, the tabs' contents, the figures (the lbl labels), the setup rows and the pit
        /// stop options and result. A load that stops at one of the car's files also ends here.
        /// </summary>
        private void clearCarView() {
            this.Text = "CarStat " + versionNumber.Major + "." + versionNumber.Minor;
            // Unticked before makevisible, so the panel is hidden and the extra height is given
            // back first.
            checkShowUpgrades.Checked = false;
            makevisible(false, false);
            foreach (TabPage page in tabs.TabPages) {
                foreach (Control control in page.Controls) {
                    // Only labels placed directly on a tab page and named "lbl…" are emptied. The
                    // turbo label and the second concurrency label keep their text.
                    if (control is Label && control.Name.StartsWith("lbl") && control != lblTurbo && control != lblConcurrent2) {
                        control.Text = "";
                    }
                }
            }
            setupCreator.clear();
            // Switches the pit options back on, which pitstopSimOptions may have disabled for the
            // previous car.
            foreach (Control option in groupBox5.Controls) {
                option.Enabled = true;
            }
            dropChangeTires.Items.Clear();
            grpPitResult.Visible = false;
        }

        /// <summary>
        /// Limits the pit stop inputs to what the car's [PITMENU] allows. The manual override
        /// enables every option and also allows 0, 2 or 4 tyres.
        /// </summary>
        private void pitstopSimOptions(bool overwrite) {
            Dictionary<string, string[]> pitEntry = null;
            data.HDVehicleData.Values.TryGetValue("pitmenu", out pitEntry);
            // The fuel box can be edited only with the override or when the Fuel field is 1.
            txtAmountFuel.ReadOnly = !overwrite && (int.Parse(MiscFunctions.getProperty(pitEntry, "Fuel", 0).Trim()) != 1);
            ComboBox.ObjectCollection items = this.dropChangeTires.Items;
            items.Clear();
            // The first flag that matches sets the choices. AllTires gives 0 or 4, a front/rear or
            // left/right flag gives 0, 2 or 4, IndividualTires gives 0 to 4, and with no flag and
            // no override only 0 is offered.
            if (MiscFunctions.getProperty(pitEntry, "AllTires", 0) == "1") {
                items.AddRange(new object[] {
                "0",
                "4"});
            } else if (MiscFunctions.getProperty(pitEntry, "FrontRearTires", 0) == "1" ||
                        MiscFunctions.getProperty(pitEntry, "LeftRightTires", 0) == "1") {
                items.AddRange(new object[] {
                "0",
                "2",
                "4"});
            } else if (MiscFunctions.getProperty(pitEntry, "IndividualTires", 0) == "1") {
                items.AddRange(new object[] {
                "0",
                "1",
                "2",
                "3",
                "4"});
            } else if (overwrite) {
                items.AddRange(new object[] {
                "0",
                "2",
                "4"});
            } else {
                items.AddRange(new object[] {
                "0"});
            }
            // A Damage field of 1 allows aero repair, and 2 or more also allows suspension repair.
            chkAeroDamage.Enabled = overwrite || (int.Parse(MiscFunctions.getProperty(pitEntry, "Damage", 0).Trim()) >= 1);
            chkSuspDamage.Enabled = overwrite || (int.Parse(MiscFunctions.getProperty(pitEntry, "Damage", 0).Trim()) >= 2);
            chkFrontWing.Enabled = overwrite || MiscFunctions.getProperty(pitEntry, "FrontWing", 0).Trim().Equals("1");
            chkRearWing.Enabled = overwrite || MiscFunctions.getProperty(pitEntry, "RearWing", 0).Equals("1");
            chkRadiatorTap.Enabled = overwrite || MiscFunctions.getProperty(pitEntry, "Radiator", 0).Equals("1");
            chkWedge.Enabled = overwrite || MiscFunctions.getProperty(pitEntry, "Wedge", 0).Equals("1");
            chkTrackbar.Enabled = overwrite || MiscFunctions.getProperty(pitEntry, "TrackBar", 0).Equals("1");
            chkDriverswap.Enabled = overwrite || MiscFunctions.getProperty(pitEntry, "Driver", 0).Equals("1");
            chkTirePressure.Enabled = overwrite || MiscFunctions.getProperty(pitEntry, "PressureOnTheFly", 0).Equals("1");
            chkSpringRubber.Enabled = overwrite || MiscFunctions.getProperty(pitEntry, "SpringRubber", 0).Equals("1");
        }

        /// <summary>
        /// Works out the stop from the [PITMENU] times: preparation, then fuelling and the tyre change
        /// side by side when both concurrent flags are 1 and one after the other when not, damage and
        /// driver swap likewise by their own flags, and every ticked adjustment after that; an option
        /// that is not enabled adds no time.
        /// </summary>
        private void btnSimulatePitstop_Click(object sender, EventArgs e) {
            if (data.VEHlocation == null) {
                return;
            }
            double fuel;
            if (!double.TryParse(txtAmountFuel.Text, out fuel)) {
                MessageBox.Show("Please enter the amount of fuel as a number of liters.", "Pit stop simulation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The section is read directly, so a car without [PITMENU] throws KeyNotFoundException
            // here.
            Dictionary<string, string[]> pit = data.HDVehicleData.Values["pitmenu"];
            double preparation = getPitTime(pit, "Preparation", 1);
            // Example: FuelTime fields 0, 2 and 3 of 2.5, 1.0 and 0.5 with 50 litres give 1.0 + 50
            // / 2.5 + 0.5 = 21.5. A field 0 of 0 makes the double division infinite.
            double fuelTime = fuel > 0 ? getPitTime(pit, "FuelTime", 2) + fuel / getPitTime(pit, "FuelTime", 0) + getPitTime(pit, "FuelTime", 3) : 0;
            int tires = dropChangeTires.SelectedItem == null ? 0 : int.Parse(dropChangeTires.SelectedItem.ToString());
            // One or two tyres use TireTime field 0, and three or four use field 1.
            double tireTime = tires == 0 ? 0 : getPitTime(pit, "TireTime", tires > 2 ? 1 : 0);
            double damageTime = (chkAeroDamage.Checked && chkAeroDamage.Enabled ? getPitTime(pit, "DamageTime", 0) : 0) + (chkSuspDamage.Checked && chkSuspDamage.Enabled ? getPitTime(pit, "DamageTime", 2) : 0);
            double driverTime = chkDriverswap.Checked && chkDriverswap.Enabled ? getPitTime(pit, "DriverTime", 0) : 0;
            double adjustments = (chkFrontWing.Checked && chkFrontWing.Enabled ? getPitTime(pit, "FrontWingTime", 0) : 0)
                + (chkRearWing.Checked && chkRearWing.Enabled ? getPitTime(pit, "RearWingTime", 0) : 0)
                + (chkRadiatorTap.Checked && chkRadiatorTap.Enabled ? getPitTime(pit, "RadiatorTime", 0) : 0)
                + (chkWedge.Checked && chkWedge.Enabled ? getPitTime(pit, "WedgeTime", 0) : 0)
                + (chkTrackbar.Checked && chkTrackbar.Enabled ? getPitTime(pit, "TrackBarTime", 0) : 0)
                + (chkTirePressure.Checked && chkTirePressure.Enabled ? getPitTime(pit, "PressureTime", 0) : 0)
                + (chkSpringRubber.Checked && chkSpringRubber.Enabled ? getPitTime(pit, "SpringRubberTime", 0) : 0);
            // Example: fuel 21.5 and tyres 8 give 21.5 when both concurrency flags are 1 and 29.5
            // otherwise. Damage and driver time are then merged with that result in the same way.
            double service = getPitTime(pit, "FuelTime", 4) == 1 && getPitTime(pit, "TireTime", 3) == 1 ? Math.Max(fuelTime, tireTime) : fuelTime + tireTime;
            service = getPitTime(pit, "DamageTime", 3) == 1 ? Math.Max(service, damageTime) : service + damageTime;
            service = getPitTime(pit, "DriverTime", 3) == 1 ? Math.Max(service, driverTime) : service + driverTime;
            lblPitResultPreparation.Text = Math.Round(preparation, 1) + " secs";
            lblPitResultFuel.Text = Math.Round(fuelTime, 1) + " secs";
            lblPitResultTires.Text = Math.Round(tireTime, 1) + " secs";
            lblPitResultAdjustments.Text = Math.Round(adjustments, 1) + " secs";
            lblPitResultDamage.Text = Math.Round(damageTime, 1) + " secs";
            lblPitResultDriver.Text = Math.Round(driverTime, 1) + " secs";
            // Adjustments are never concurrent; they are added after the preparation and the
            // service.
            lblPitResultTotal.Text = Math.Round(preparation + service + adjustments, 1) + " secs";
            grpPitResult.Visible = true;
        }

        /// <summary>
        /// A [PITMENU] field as a number; a missing one counts as 0.
        /// </summary>
        private static double getPitTime(Dictionary<string, string[]> pit, string key, int field) {
            double time;
            double.TryParse(MiscFunctions.getProperty(pit, key, field), out time);
            return time;
        }
        #endregion

        #region Misc
        /// <summary>
        /// Rebuilds the six compound lists from the car's compounds. The first list starts with
        /// every compound checked, lists two to five with the first compound only, and the sixth
        /// with none. At least one compound is needed, because SelectedIndex 0 throws on an empty
        /// list.
        /// </summary>
        private void compounds() {
            this.CheckCompounds1.Items.Clear();
            this.CheckCompounds2.Items.Clear();
            this.CheckCompounds3.Items.Clear();
            this.CheckCompounds4.Items.Clear();
            this.CheckCompounds5.Items.Clear();
            this.CheckCompounds6.Items.Clear();
            foreach (String name in data.TireCompounds.Keys) {
                CheckCompounds1.Items.Add(name);
                CheckCompounds1.SetItemChecked(CheckCompounds1.Items.Count - 1, true);
                CheckCompounds2.Items.Add(name);
                CheckCompounds3.Items.Add(name);
                CheckCompounds4.Items.Add(name);
                CheckCompounds5.Items.Add(name);
                CheckCompounds6.Items.Add(name);
            }
            // The handlers are detached while the start selection is set, so it neither redraws
            // nor copies into other windows. They are attached again afterwards.
            this.CheckCompounds1.SelectedIndexChanged -= CheckCompounds1_SelectedIndexChanged;
            this.CheckCompounds2.SelectedIndexChanged -= CheckCompounds2_SelectedIndexChanged;
            this.CheckCompounds3.SelectedIndexChanged -= CheckCompounds3_SelectedIndexChanged;
            this.CheckCompounds4.SelectedIndexChanged -= CheckCompounds4_SelectedIndexChanged;
            this.CheckCompounds5.SelectedIndexChanged -= checkCompounds5_SelectedIndexChanged;
            this.CheckCompounds6.SelectedIndexChanged -= CheckCompounds6_SelectedIndexChanged;
            CheckCompounds1.SelectedIndex = 0;
            CheckCompounds2.SelectedIndex = 0;
            CheckCompounds2.SetItemChecked(0, true);
            CheckCompounds3.SelectedIndex = 0;
            CheckCompounds3.SetItemChecked(0, true);
            CheckCompounds4.SelectedIndex = 0;
            CheckCompounds4.SetItemChecked(0, true);
            CheckCompounds5.SelectedIndex = 0;
            CheckCompounds5.SetItemChecked(0, true);
            CheckCompounds6.SelectedIndex = 0;
            this.CheckCompounds1.SelectedIndexChanged += CheckCompounds1_SelectedIndexChanged;
            this.CheckCompounds2.SelectedIndexChanged += CheckCompounds2_SelectedIndexChanged;
            this.CheckCompounds3.SelectedIndexChanged += CheckCompounds3_SelectedIndexChanged;
            this.CheckCompounds4.SelectedIndexChanged += CheckCompounds4_SelectedIndexChanged;
            this.CheckCompounds5.SelectedIndexChanged += checkCompounds5_SelectedIndexChanged;
            this.CheckCompounds6.SelectedIndexChanged += CheckCompounds6_SelectedIndexChanged;
        }
        #endregion

        #region GUI Functions
        /// <summary>
        /// Opens a tyre file without a car. After Reset, VEHlocation stays empty, so every later
        /// fillView draws only the tyre view.
        /// </summary>
        private void openTBCFileToolStripMenuItem_Click(Object sender, EventArgs e) {
            if (caricon.Image != null) {
                caricon.Image.Dispose();
                caricon.Image = null;
            }
            data.Reset();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "TBC files (*.tbc)|*.tbc";
            if (dialog.ShowDialog() == DialogResult.OK) {
                data.Tyrelocation = dialog.FileName;
                // The tyre file's folder becomes the vehicle root for the tyre reader.
                data.VehicleRoot = Path.GetDirectoryName(dialog.FileName);
                data.TyreFile = MiscFunctions.FileToListChop(data.Tyrelocation);
                DataReader dataReader = new DataReader(data, getOnlyNonEncrypted);
                dataReader.readTireFile(true);
                // The graphs are shown before they are drawn; a ZedGraphControl drawn while
                // hidden stays blank under Mono. A car opened before is hidden first.
                clearCarView();
                makevisible(true, true);
                compounds();
                fillTireView();
                this.tabs.SelectedIndex = 3;
            } else {
                MessageBox.Show("No file selected.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// On cancel, VEHlocation keeps the value Reset gave it, which the caller checks before it
        /// loads.
        /// </summary>
        private void OpenvehFile() {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Vehicle files (*.veh)|*.veh";
            if (dialog.ShowDialog() == DialogResult.OK) {
                data.VEHlocation = dialog.FileName;
                data.MASlocation = "";
            } else {
                MessageBox.Show("No file selected.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The old icon is disposed and the data reset before the dialog opens, so cancelling also
        /// leaves the window without a car.
        /// </summary>
        private void openVEHicleFileToolStripMenuItem_Click(Object sender, EventArgs e) {
            if (caricon.Image != null) {
                caricon.Image.Dispose();
                caricon.Image = null;
            }
            data.Reset();
            this.OpenvehFile();
            if (data.VEHlocation != null) {
                this.loadFiles(true);
            }
        }

        private void exitToolStripMenuItem_Click(Object sender, EventArgs e) {
            this.Close();
        }

        private void openVehicleSelectorToolStripMenuItem_Click(Object sender, EventArgs e) {
            #region Clean Instances before Opening Vehicle Selector
            // Each close removes its window from the list through removeMeFromInstanceList, so the
            // loop ends when the list is empty.
            while(0 < instances.Count) {
                instances[0].Close();
            }
            instances.Clear();
            #endregion
            // The selector is built with this window as owner. Its choices are read when it
            // closes.
            selecta = new VehSelector("CarStat", this);
            selecta.FormClosing += new FormClosingEventHandler(selecta_FormClosing);
        }

        private void selecta_FormClosing(Object sender, FormClosingEventArgs e) {
            List<CarStat2> instanceList = new List<CarStat2>();
            bool newMasterNeeded = false;
            // The first checked vehicle is loaded in this window. Each further vehicle gets a
            // hidden instance whose data loads first, on this window's thread.
            if (selecta.getCheckedVehicles().Count != 0) {
                this.Cursor = Cursors.WaitCursor;
                if (caricon.Image != null) {
                    caricon.Image.Dispose();
                    caricon.Image = null;
                }
                data.Reset();
                data.VEHlocation = selecta.getCheckedVehicles()[0].Locatie;
                data.MASlocation = selecta.getCheckedVehicles()[0].MasFile;
                // The size goes back to the designer's defaults and the upgrade panel is hidden
                // before the new car loads.
                this.Height = FormSize.WindowHeightDefault;
                this.Width = FormSize.WindowWidthDefault;
                checkShowUpgrades.Checked = false;

                #region Create Instances for other cars
                List<Vehicle> vehicles = selecta.getCheckedVehicles();
                for (int i = 1; i < vehicles.Count; i++) {
                    CarStat2 instance = new CarStat2(vehicles[i].Locatie, vehicles[i].MasFile, this);
                    instanceList.Add(instance);
                    // Its form is built here too: forms, their drawing and message boxes are not made
                    // on other threads.
                    instance.childInitCarDataCreation();
                }
                #endregion
                if (selecta.getCheckedVehicles().Count > 1) {
                    // master is set to this form for the length of the load, so loadFiles skips
                    // the file cleanup before the windows are built from the children's data. It is
                    // set back to null afterwards.
                    this.master = this;
                    this.Location = new Point(0, 0);
                    this.Show();
                    newMasterNeeded = true;
                }
                // Any exception from loading is caught, so the cursor is reset and the selector
                // disposed in every case.
                try {
                    loadFiles(true);
                } catch (Exception ex) {
                    ex.ToString();
                }
                this.Cursor = Cursors.Default;
            }
            selecta.Dispose();
            if (newMasterNeeded) {
                master = null;
                // The shared cleanup runs once at the end.
                int count = 1;
                foreach (CarStat2 instance in instanceList) {
                    // The hidden instance only carried the data; its form is released here.
                    instance.Dispose();
                    // A car that failed to load (its data is reset, so Tyrelocation is null) gets no window.
                    if (instance.getCarData.Tyrelocation == null) {
                        continue;
                    }
                    Point windowLocation = MiscFunctions.getLocation(count, instanceList.Count);
                    // The new window reuses the hidden instance's CarData, so no file is read a
                    // second time.
                    instances.Add(new CarStat2(instance.getCarData, windowLocation, this));
                    count++;
                }
                MessageBox.Show("You are now in multi-car mode. You can control all the CarStat-screens with the top left one.\nIf you want to close all instances at once, close the top left one.", "In multi-car mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DataReader.readFileCleanup();
            }
        }

        private void btnDefaultSetup_Click(Object sender, EventArgs e) {
            setupCreator.setToDefault();
        }

        private void btnLoadSetup_Click(Object sender, EventArgs e) {
            new SetupManager(this);
        }

        private void btnSaveSetup_Click(Object sender, EventArgs e) {
            // Picks a GUID-named .svm file in the temp folder, drawing a new GUID while that name
            // exists.
            String tempPath = Path.GetTempPath();
            Guid temp = Guid.NewGuid();
            String setupLoc = tempPath + temp.ToString() + ".svm";
            while (File.Exists(setupLoc)) {
                tempPath = Path.GetTempPath();
                temp = Guid.NewGuid();
                setupLoc = tempPath + temp.ToString() + ".svm";
            }
            try {
                setupCreator.saveSetup(setupLoc);
            } catch (Exception ex) {
                MessageBox.Show("Error while saving setup.\n" + ex.Message + "\n\n" + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // The dialog opens after the save attempt, pointing at the settings folder under the
            // stored install location.
            new MoveSetupDialog(this, setupCreator.getSetup(), Path.Combine(RegistryFunctions.GetRfactorLocation(), "UserData\\player\\Settings"));
        }

        private void chkRealValues_CheckedChanged(Object sender, EventArgs e) {
            setupCreator.setRealValues(chkRealValues.Checked);
        }

        private void aboutToolStripMenuItem_Click(Object sender, EventArgs e) {
            new About(this, versionNumber);
        }

        private void helpToolStripMenuItem1_Click(Object sender, EventArgs e) {
            new Help(this);
        }

        private void openOptionsMenu_Click(Object sender, EventArgs e) {
            new OptionsMenu(this);
        }

        private void openSetupsManager_Click(Object sender, EventArgs e) {
            new SetupManager(this);
        }

        /// <summary>
        /// Without a launcher handler, this closes the window as the close button does. With one,
        /// the launcher takes over and this window only hides.
        /// </summary>
        private void returnToCarStatSelector_Click(Object sender, EventArgs e) {
            if (this.openCarStatSelector == null) {
                this.CarStat_FormClosed(sender, null);
            } else {
                this.openCarStatSelector(sender, e);
                this.Hide();
            }
        }

        private void CheckCompounds1_SelectedIndexChanged(object sender, EventArgs e) {
            copyCompoundChecks(CheckCompounds1, item => item.CheckCompounds1);
        }

        /// <summary>
        /// This list also refreshes the tyre labels, except during a load.
        /// </summary>
        private void CheckCompounds2_SelectedIndexChanged(object sender, EventArgs e) {
            if (!init) {
                labels.setTireLabels();
            }
            copyCompoundChecks(CheckCompounds2, item => item.CheckCompounds2);
        }

        private void CheckCompounds3_SelectedIndexChanged(object sender, EventArgs e) {
            copyCompoundChecks(CheckCompounds3, item => item.CheckCompounds3);
        }

        private void CheckCompounds4_SelectedIndexChanged(object sender, EventArgs e) {
            copyCompoundChecks(CheckCompounds4, item => item.CheckCompounds4);
        }

        private void checkCompounds5_SelectedIndexChanged(object sender, EventArgs e) {
            copyCompoundChecks(CheckCompounds5, item => item.CheckCompounds5);
        }

        private void CheckCompounds6_SelectedIndexChanged(object sender, EventArgs e) {
            copyCompoundChecks(CheckCompounds6, item => item.CheckCompounds6);
        }

        /// <summary>
        /// Redraws and copies the list's checks by index to every secondary window, which then
        /// redraws once. If a window has fewer compounds, that raises ArgumentOutOfRangeException,
        /// which here means the cars come from different mods.
        /// </summary>
        private void copyCompoundChecks(CheckedListBox list, Func<CarStat2, CheckedListBox> itemList) {
            if (!init) {
                fillView(false);
                try {
                    foreach (CarStat2 item in instances) {
                        for (int i = 0; i < list.Items.Count; i++) {
                            itemList(item).SetItemChecked(i, list.GetItemChecked(i));
                        }
                        // The selection is copied with the window's own handler skipped, as it
                        // redraws right after.
                        item.init = true;
                        itemList(item).SetSelected(list.SelectedIndex, true);
                        item.init = false;
                        item.redrawView();
                    }
                } catch (ArgumentOutOfRangeException) {
                    MessageBox.Show("Error while trying to read multiple vehicles.\n\nOnly open the vehicle files from the same mod!");
                }
            }
        }

        /// <summary>
        /// All three units are stored whenever any of them changes. Every window is then redrawn;
        /// secondary windows read the master's menus through the getters.
        /// </summary>
        private void menuUnits_CheckedChanged(object sender, EventArgs e) {
            RegistryFunctions.RememberMenuSetting(menuTemp.Checked ? MiscFunctions.Units.F : MiscFunctions.Units.C, "Temperature");
            RegistryFunctions.RememberMenuSetting(menuTorque.Checked ? MiscFunctions.Units.Nm : MiscFunctions.Units.ftlb, "Torque");
            RegistryFunctions.RememberMenuSetting(menuPower.Checked ? MiscFunctions.Units.HP : MiscFunctions.Units.kW, "Power");
            redrawView();
        }

        /// <summary>
        /// The mixture, boost and aspiration choices and the engine multipliers redraw the engine graph
        /// and its figures only, so the chosen settings stay in their boxes.
        /// </summary>
        private void engineOptions_Changed(object sender, EventArgs e) {
            // The boxes follow their ticks even before a car loads. Only the drawing needs a
            // vehicle.
            cbFuelMixture.Enabled = chkEngineMixture.Checked;
            cbBoostMapping.Enabled = chkBoostMapping.Checked;
            if (data.VEHlocation == null) {
                return;
            }
            graphs.EngineGraph(false);
            labels.setEngineLabels();
            lblTurbo.Visible = radbAspTurbo.Checked;
        }

        private void txtCustomTemp_TextChanged(object sender, EventArgs e) {
            if (data.Tyrelocation == null) {
                return;
            }
            // Only the second thermal graph uses the custom temperature.
            graphs.TireThermalDegGraph2();
        }

        private void chkPitStopManualOverwrite_CheckedChanged(object sender, EventArgs e) {
            if (data.VEHlocation == null) {
                return;
            }
            pitstopSimOptions(chkPitStopManualOverwrite.Checked);
        }

        private void checkShowUpgrades_CheckedChanged(object sender, EventArgs e) {
            // makevisible calls this with null arguments each time. When the panel already matches
            // the tick, nothing changes and the height stays as it is.
            if (grpUpgrades.Visible == checkShowUpgrades.Checked) {
                return;
            }
            grpUpgrades.Visible = checkShowUpgrades.Checked;
            // Form_Resize leaves the tabs as they are when the window grows by ExpandSize with the
            // panel shown; on hiding, the stored height shrinks first for the same effect.
            if (checkShowUpgrades.Checked) {
                this.Height += FormSize.ExpandSize;
            } else {
                FormSize.WindowHeight -= FormSize.ExpandSize;
                this.Height -= FormSize.ExpandSize;
            }
        }

        internal void btnRescale_Click(object sender, EventArgs e) {
            zedEngine.RestoreScale(zedEngine.GraphPane);
            graphs.EngineGraph(true);
        }

        /// <summary>
        /// The levels of a type act as radio buttons; a change is applied in every window of the set.
        /// </summary>
        private void treeUpgrades_AfterCheck(object sender, TreeViewEventArgs e) {
            // Checks made in code report Unknown, so the level updates below do not call this
            // handler again. A type node's tick is ignored.
            if (e.Action == TreeViewAction.Unknown || e.Node.Parent == null) {
                return;
            }
            foreach (TreeNode level in e.Node.Parent.Nodes) {
                level.Checked = level == e.Node;
            }
            applyUpgrades();
            try {
                foreach (CarStat2 item in instances) {
                    // Secondary windows are matched by type and level index, not by name.
                    TreeNode type = item.treeUpgrades.Nodes[e.Node.Parent.Index];
                    foreach (TreeNode level in type.Nodes) {
                        level.Checked = level.Index == e.Node.Index;
                    }
                    item.applyUpgrades();
                }
            } catch (ArgumentOutOfRangeException) {
                MessageBox.Show("Error while trying to read multiple vehicles.\n\nOnly open the vehicle files from the same mod!");
            }
        }

        /// <summary>
        /// Applies every type in order. The first type resets the HDV values, so the result depends
        /// only on the checked levels. The engine data is then read again and the view redrawn.
        /// </summary>
        private void applyUpgrades() {
            foreach (TreeNode node in treeUpgrades.Nodes) {
                readCheckedUpgrades(node);
            }
            new DataReader(data, getOnlyNonEncrypted).rereadForUpgrading();
            fillView(false);
        }

        private void CarStat_Click(object sender, EventArgs e) {
            // Only secondary windows wire this handler, so master is set whenever it runs.
            master.Activate();
        }
        #endregion

        #endregion
    }
}
