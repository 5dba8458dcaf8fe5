namespace CarStat_2
{
    partial class CarStat2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVEHicleFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTBCFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVehicleSelectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnToCarStatSelectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTorque = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPower = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupsManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkShowUpgrades = new System.Windows.Forms.CheckBox();
            this.caricon = new System.Windows.Forms.PictureBox();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabControlGeneral = new System.Windows.Forms.TabPage();
            this.grpTeam = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTeam = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDriver = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblEngine = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFullTeam = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblFounded = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblHQ = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblStarts = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPoles = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblWins = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblClass = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblVEH = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblHDV = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblTBC = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblEngineINI = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblUpgradesINI = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblChassisINI = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblFrontTrackWidth = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblRearTrackWidth = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblRightWheelBase = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblLeftWheelBase = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblWeightDistribution = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblCG = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblFuel = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblDrag = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblWheels = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblNumberGears = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblUpshift = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblDownshift = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblSemiAuto = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblAntiStall = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lblWheelRotation = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lblLimiter = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblStarter = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblAntiRoll = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblTrackbarFly = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblTCLow = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblTCHigh = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblABSLow = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblABSHigh = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblSCLow = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.lblSCHigh = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.lblAutoShiftOne = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lblAutoShiftFull = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblAutoPit = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lblAutoLift = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.lblAutoBlip = new System.Windows.Forms.Label();
            this.tabEngineData = new System.Windows.Forms.TabPage();
            this.chkEngineMixture = new System.Windows.Forms.CheckBox();
            this.cbFuelMixture = new System.Windows.Forms.ComboBox();
            this.chkBoostMapping = new System.Windows.Forms.CheckBox();
            this.cbBoostMapping = new System.Windows.Forms.ComboBox();
            this.radbAspNaturally = new System.Windows.Forms.RadioButton();
            this.radbAspTurbo = new System.Windows.Forms.RadioButton();
            this.lblTurbo = new System.Windows.Forms.Label();
            this.CheckEngineFriction = new System.Windows.Forms.CheckBox();
            this.btnRescale = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.lblAspiration = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblPower = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblTorque = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblPowerWeight = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.lblRevlimit = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lblTurboPressure = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lblOptimal = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lblSafeOil = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblWearTemp = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.lblLifetime = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblLifetimeVar = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lblMaxrpm = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.lblWearRPM = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.lblEngineInertia = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.lblFuelConsumtion = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lblFuelMaxPower = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.lblFuelMaxTorque = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.lblFuelMaxRPM = new System.Windows.Forms.Label();
            this.zedEngine = new ZedGraph.ZedGraphControl();
            this.tabPageBrakes = new System.Windows.Forms.TabPage();
            this.grpFrontBrakes = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.lblFrontBrakes = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.lblFrontBrakeTorque = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.lblFrontBrakeThick = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.lblFrontBrakeFail = new System.Windows.Forms.Label();
            this.zedBrakeFront = new ZedGraph.ZedGraphControl();
            this.grpRearBrakes = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.lblRearBrakes = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.lblRearBrakeTorque = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.lblRearBrakeThick = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.lblRearBrakeFail = new System.Windows.Forms.Label();
            this.zedBrakeRear = new ZedGraph.ZedGraphControl();
            this.label79 = new System.Windows.Forms.Label();
            this.lblBrakeBias = new System.Windows.Forms.Label();
            this.tabPageTires = new System.Windows.Forms.TabPage();
            this.tabTires = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.CheckCompounds1 = new System.Windows.Forms.CheckedListBox();
            this.grpCompound1 = new System.Windows.Forms.GroupBox();
            this.labelTire1Mass = new System.Windows.Forms.Label();
            this.lblFrontTireMass = new System.Windows.Forms.Label();
            this.labelTire2Mass = new System.Windows.Forms.Label();
            this.lblRearTireMass = new System.Windows.Forms.Label();
            this.grpCompound2 = new System.Windows.Forms.GroupBox();
            this.labelRim1 = new System.Windows.Forms.Label();
            this.lblFrontTireRim = new System.Windows.Forms.Label();
            this.labelRim2 = new System.Windows.Forms.Label();
            this.lblRearTireRim = new System.Windows.Forms.Label();
            this.grpCompound3 = new System.Windows.Forms.GroupBox();
            this.label80 = new System.Windows.Forms.Label();
            this.lblTireStartTemp = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.zedWear = new ZedGraph.ZedGraphControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CheckCompounds2 = new System.Windows.Forms.CheckedListBox();
            this.grpCompound4 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.lblTireTemp = new System.Windows.Forms.Label();
            this.zedTireTemps = new ZedGraph.ZedGraphControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.CheckCompounds3 = new System.Windows.Forms.CheckedListBox();
            this.zedTire = new ZedGraph.ZedGraphControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.CheckCompounds4 = new System.Windows.Forms.CheckedListBox();
            this.zedTire2 = new ZedGraph.ZedGraphControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.CheckCompounds5 = new System.Windows.Forms.CheckedListBox();
            this.grpThermal1 = new System.Windows.Forms.GroupBox();
            this.label82 = new System.Windows.Forms.Label();
            this.lblDegActivation = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.lblDegHistoryStep = new System.Windows.Forms.Label();
            this.zedThermal1 = new ZedGraph.ZedGraphControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.CheckCompounds6 = new System.Windows.Forms.CheckedListBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtCustomTemp = new System.Windows.Forms.TextBox();
            this.lblInvalidTemp = new System.Windows.Forms.Label();
            this.grpThermal2 = new System.Windows.Forms.GroupBox();
            this.label85 = new System.Windows.Forms.Label();
            this.lblDegActivation2 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.lblDegHistoryStep2 = new System.Windows.Forms.Label();
            this.zedThermal2 = new ZedGraph.ZedGraphControl();
            this.tabControlPitstop = new System.Windows.Forms.TabPage();
            this.grpRefueling = new System.Windows.Forms.GroupBox();
            this.label87 = new System.Windows.Forms.Label();
            this.lblFuelFillRate = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.lblMaxFuelDelay = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.lblNozzleInsertion = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.lblNozzleRemoval = new System.Windows.Forms.Label();
            this.grpTireChange = new System.Windows.Forms.GroupBox();
            this.label91 = new System.Windows.Forms.Label();
            this.lblChange2tires = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.lblChange4tires = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.lblDelayTirechange = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.lblPressureAdjustment = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.lblPressureChangePossible = new System.Windows.Forms.Label();
            this.grpDamage = new System.Windows.Forms.GroupBox();
            this.label96 = new System.Windows.Forms.Label();
            this.lblDamageAero = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.lblDamageSusp = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.lblDamageDelay = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.lblConcurRepair = new System.Windows.Forms.Label();
            this.grpPitcrew = new System.Windows.Forms.GroupBox();
            this.label100 = new System.Windows.Forms.Label();
            this.lblGiveup = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.lblPreparation = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.lblDelayMulti = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.lblMaxDelay = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.lblDriverswap = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.lblConcurrentDriver = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lblConcurrent = new System.Windows.Forms.Label();
            this.lblConcurrent2 = new System.Windows.Forms.Label();
            this.grpAdjustments = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.lblFrontWing = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.lblRearWing = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.lblWedge = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.lblRadiator = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.lblTrackbar = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.lblSpringRubber = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label112 = new System.Windows.Forms.Label();
            this.txtAmountFuel = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.dropChangeTires = new System.Windows.Forms.ComboBox();
            this.chkAeroDamage = new System.Windows.Forms.CheckBox();
            this.chkSuspDamage = new System.Windows.Forms.CheckBox();
            this.chkFrontWing = new System.Windows.Forms.CheckBox();
            this.chkRearWing = new System.Windows.Forms.CheckBox();
            this.chkRadiatorTap = new System.Windows.Forms.CheckBox();
            this.chkWedge = new System.Windows.Forms.CheckBox();
            this.chkTrackbar = new System.Windows.Forms.CheckBox();
            this.chkDriverswap = new System.Windows.Forms.CheckBox();
            this.chkTirePressure = new System.Windows.Forms.CheckBox();
            this.chkSpringRubber = new System.Windows.Forms.CheckBox();
            this.chkPitStopManualOverwrite = new System.Windows.Forms.CheckBox();
            this.btnSimulatePitstop = new System.Windows.Forms.Button();
            this.grpPitResult = new System.Windows.Forms.GroupBox();
            this.label114 = new System.Windows.Forms.Label();
            this.lblPitResultPreparation = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.lblPitResultFuel = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.lblPitResultTires = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.lblPitResultAdjustments = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.lblPitResultDamage = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.lblPitResultDriver = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.lblPitResultTotal = new System.Windows.Forms.Label();
            this.tabSetupControl = new System.Windows.Forms.TabPage();
            this.btnDefaultSetup = new System.Windows.Forms.Button();
            this.btnLoadSetup = new System.Windows.Forms.Button();
            this.btnSaveSetup = new System.Windows.Forms.Button();
            this.chkRealValues = new System.Windows.Forms.CheckBox();
            this.grpUpgrades = new System.Windows.Forms.GroupBox();
            this.treeUpgrades = new CarStat_2.MixedCheckBoxesTreeView();
            this.menuStrip2.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabControlGeneral.SuspendLayout();
            this.grpTeam.SuspendLayout();
            this.tabEngineData.SuspendLayout();
            this.tabPageBrakes.SuspendLayout();
            this.grpFrontBrakes.SuspendLayout();
            this.grpRearBrakes.SuspendLayout();
            this.tabPageTires.SuspendLayout();
            this.tabTires.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpCompound1.SuspendLayout();
            this.grpCompound2.SuspendLayout();
            this.grpCompound3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpCompound4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grpThermal1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.grpThermal2.SuspendLayout();
            this.tabControlPitstop.SuspendLayout();
            this.grpRefueling.SuspendLayout();
            this.grpTireChange.SuspendLayout();
            this.grpDamage.SuspendLayout();
            this.grpPitcrew.SuspendLayout();
            this.grpAdjustments.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpPitResult.SuspendLayout();
            this.tabSetupControl.SuspendLayout();
            this.grpUpgrades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caricon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.unitsToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(720, 24);
            this.menuStrip2.Text = "menuStrip2";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openVEHicleFileToolStripMenuItem,
            this.openTBCFileToolStripMenuItem,
            this.openVehicleSelectorToolStripMenuItem,
            this.returnToCarStatSelectorToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openVEHicleFileToolStripMenuItem
            // 
            this.openVEHicleFileToolStripMenuItem.Name = "openVEHicleFileToolStripMenuItem";
            this.openVEHicleFileToolStripMenuItem.Text = "Open vehicle file (.veh)";
            this.openVEHicleFileToolStripMenuItem.Click += new System.EventHandler(this.openVEHicleFileToolStripMenuItem_Click);
            // 
            // openTBCFileToolStripMenuItem
            // 
            this.openTBCFileToolStripMenuItem.Name = "openTBCFileToolStripMenuItem";
            this.openTBCFileToolStripMenuItem.Text = "Open tyre file (.tbc)";
            this.openTBCFileToolStripMenuItem.Click += new System.EventHandler(this.openTBCFileToolStripMenuItem_Click);
            // 
            // openVehicleSelectorToolStripMenuItem
            // 
            this.openVehicleSelectorToolStripMenuItem.Name = "openVehicleSelectorToolStripMenuItem";
            this.openVehicleSelectorToolStripMenuItem.Text = "Open vehicle selector";
            this.openVehicleSelectorToolStripMenuItem.Click += new System.EventHandler(this.openVehicleSelectorToolStripMenuItem_Click);
            // 
            // returnToCarStatSelectorToolStripMenuItem
            // 
            this.returnToCarStatSelectorToolStripMenuItem.Name = "returnToCarStatSelectorToolStripMenuItem";
            this.returnToCarStatSelectorToolStripMenuItem.Text = "Return to selector";
            this.returnToCarStatSelectorToolStripMenuItem.Click += new System.EventHandler(this.returnToCarStatSelector_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTemp,
            this.menuTorque,
            this.menuPower});
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Text = "Units";
            // 
            // menuTemp
            // 
            this.menuTemp.CheckOnClick = true;
            this.menuTemp.Name = "menuTemp";
            this.menuTemp.Text = "Temperature in °F";
            this.menuTemp.CheckedChanged += new System.EventHandler(this.menuUnits_CheckedChanged);
            // 
            // menuTorque
            // 
            this.menuTorque.CheckOnClick = true;
            this.menuTorque.Checked = true;
            this.menuTorque.Name = "menuTorque";
            this.menuTorque.Text = "Torque in Nm";
            this.menuTorque.CheckedChanged += new System.EventHandler(this.menuUnits_CheckedChanged);
            // 
            // menuPower
            // 
            this.menuPower.CheckOnClick = true;
            this.menuPower.Name = "menuPower";
            this.menuPower.Text = "Power in Hp";
            this.menuPower.CheckedChanged += new System.EventHandler(this.menuUnits_CheckedChanged);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.setupsManagerToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.openOptionsMenu_Click);
            // 
            // setupsManagerToolStripMenuItem
            // 
            this.setupsManagerToolStripMenuItem.Name = "setupsManagerToolStripMenuItem";
            this.setupsManagerToolStripMenuItem.Text = "Setup Manager";
            this.setupsManagerToolStripMenuItem.Click += new System.EventHandler(this.openSetupsManager_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // checkShowUpgrades
            // 
            this.checkShowUpgrades.Location = new System.Drawing.Point(12, 34);
            this.checkShowUpgrades.Name = "checkShowUpgrades";
            this.checkShowUpgrades.Size = new System.Drawing.Size(120, 17);
            this.checkShowUpgrades.TabIndex = 0;
            this.checkShowUpgrades.Text = "Show upgrades";
            this.checkShowUpgrades.CheckedChanged += new System.EventHandler(this.checkShowUpgrades_CheckedChanged);
            // 
            // caricon
            // 
            this.caricon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.caricon.Location = new System.Drawing.Point(600, 27);
            this.caricon.Name = "caricon";
            this.caricon.Size = new System.Drawing.Size(108, 56);
            this.caricon.TabIndex = 1;
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabControlGeneral);
            this.tabs.Controls.Add(this.tabEngineData);
            this.tabs.Controls.Add(this.tabPageBrakes);
            this.tabs.Controls.Add(this.tabPageTires);
            this.tabs.Controls.Add(this.tabControlPitstop);
            this.tabs.Controls.Add(this.tabSetupControl);
            this.tabs.Location = new System.Drawing.Point(0, 86);
            this.tabs.Name = "tabs";
            this.tabs.Size = new System.Drawing.Size(720, 514);
            this.tabs.SelectedIndex = 0;
            this.tabs.TabIndex = 2;
            // 
            // tabControlGeneral
            // 
            this.tabControlGeneral.Controls.Add(this.grpTeam);
            this.tabControlGeneral.Controls.Add(this.label15);
            this.tabControlGeneral.Controls.Add(this.lblVEH);
            this.tabControlGeneral.Controls.Add(this.label16);
            this.tabControlGeneral.Controls.Add(this.lblHDV);
            this.tabControlGeneral.Controls.Add(this.label17);
            this.tabControlGeneral.Controls.Add(this.lblTBC);
            this.tabControlGeneral.Controls.Add(this.label18);
            this.tabControlGeneral.Controls.Add(this.lblEngineINI);
            this.tabControlGeneral.Controls.Add(this.label19);
            this.tabControlGeneral.Controls.Add(this.lblUpgradesINI);
            this.tabControlGeneral.Controls.Add(this.label20);
            this.tabControlGeneral.Controls.Add(this.lblChassisINI);
            this.tabControlGeneral.Controls.Add(this.label21);
            this.tabControlGeneral.Controls.Add(this.lblFrontTrackWidth);
            this.tabControlGeneral.Controls.Add(this.label22);
            this.tabControlGeneral.Controls.Add(this.lblRearTrackWidth);
            this.tabControlGeneral.Controls.Add(this.label23);
            this.tabControlGeneral.Controls.Add(this.lblRightWheelBase);
            this.tabControlGeneral.Controls.Add(this.label24);
            this.tabControlGeneral.Controls.Add(this.lblLeftWheelBase);
            this.tabControlGeneral.Controls.Add(this.label25);
            this.tabControlGeneral.Controls.Add(this.lblWeight);
            this.tabControlGeneral.Controls.Add(this.label26);
            this.tabControlGeneral.Controls.Add(this.lblWeightDistribution);
            this.tabControlGeneral.Controls.Add(this.label27);
            this.tabControlGeneral.Controls.Add(this.lblCG);
            this.tabControlGeneral.Controls.Add(this.label28);
            this.tabControlGeneral.Controls.Add(this.lblFuel);
            this.tabControlGeneral.Controls.Add(this.label29);
            this.tabControlGeneral.Controls.Add(this.lblDrag);
            this.tabControlGeneral.Controls.Add(this.label30);
            this.tabControlGeneral.Controls.Add(this.lblWheels);
            this.tabControlGeneral.Controls.Add(this.label31);
            this.tabControlGeneral.Controls.Add(this.lblNumberGears);
            this.tabControlGeneral.Controls.Add(this.label32);
            this.tabControlGeneral.Controls.Add(this.lblUpshift);
            this.tabControlGeneral.Controls.Add(this.label33);
            this.tabControlGeneral.Controls.Add(this.lblDownshift);
            this.tabControlGeneral.Controls.Add(this.label34);
            this.tabControlGeneral.Controls.Add(this.lblSemiAuto);
            this.tabControlGeneral.Controls.Add(this.label35);
            this.tabControlGeneral.Controls.Add(this.lblAntiStall);
            this.tabControlGeneral.Controls.Add(this.label36);
            this.tabControlGeneral.Controls.Add(this.lblWheelRotation);
            this.tabControlGeneral.Controls.Add(this.label37);
            this.tabControlGeneral.Controls.Add(this.lblLimiter);
            this.tabControlGeneral.Controls.Add(this.label38);
            this.tabControlGeneral.Controls.Add(this.lblStarter);
            this.tabControlGeneral.Controls.Add(this.label39);
            this.tabControlGeneral.Controls.Add(this.lblAntiRoll);
            this.tabControlGeneral.Controls.Add(this.label40);
            this.tabControlGeneral.Controls.Add(this.lblTrackbarFly);
            this.tabControlGeneral.Controls.Add(this.label41);
            this.tabControlGeneral.Controls.Add(this.lblTCLow);
            this.tabControlGeneral.Controls.Add(this.label42);
            this.tabControlGeneral.Controls.Add(this.lblTCHigh);
            this.tabControlGeneral.Controls.Add(this.label43);
            this.tabControlGeneral.Controls.Add(this.lblABSLow);
            this.tabControlGeneral.Controls.Add(this.label44);
            this.tabControlGeneral.Controls.Add(this.lblABSHigh);
            this.tabControlGeneral.Controls.Add(this.label45);
            this.tabControlGeneral.Controls.Add(this.lblSCLow);
            this.tabControlGeneral.Controls.Add(this.label46);
            this.tabControlGeneral.Controls.Add(this.lblSCHigh);
            this.tabControlGeneral.Controls.Add(this.label47);
            this.tabControlGeneral.Controls.Add(this.lblAutoShiftOne);
            this.tabControlGeneral.Controls.Add(this.label48);
            this.tabControlGeneral.Controls.Add(this.lblAutoShiftFull);
            this.tabControlGeneral.Controls.Add(this.label49);
            this.tabControlGeneral.Controls.Add(this.lblAutoPit);
            this.tabControlGeneral.Controls.Add(this.label50);
            this.tabControlGeneral.Controls.Add(this.lblAutoLift);
            this.tabControlGeneral.Controls.Add(this.label51);
            this.tabControlGeneral.Controls.Add(this.lblAutoBlip);
            this.tabControlGeneral.UseVisualStyleBackColor = true;
            this.tabControlGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabControlGeneral.Name = "tabControlGeneral";
            this.tabControlGeneral.Size = new System.Drawing.Size(712, 488);
            this.tabControlGeneral.TabIndex = 0;
            this.tabControlGeneral.Text = "Team && car";
            // 
            // grpTeam
            // 
            this.grpTeam.Controls.Add(this.label1);
            this.grpTeam.Controls.Add(this.lblNumber);
            this.grpTeam.Controls.Add(this.label2);
            this.grpTeam.Controls.Add(this.lblTeam);
            this.grpTeam.Controls.Add(this.label3);
            this.grpTeam.Controls.Add(this.lblDescription);
            this.grpTeam.Controls.Add(this.label4);
            this.grpTeam.Controls.Add(this.lblDriver);
            this.grpTeam.Controls.Add(this.label5);
            this.grpTeam.Controls.Add(this.lblEngine);
            this.grpTeam.Controls.Add(this.label6);
            this.grpTeam.Controls.Add(this.lblManufacturer);
            this.grpTeam.Controls.Add(this.label7);
            this.grpTeam.Controls.Add(this.lblFullTeam);
            this.grpTeam.Controls.Add(this.label8);
            this.grpTeam.Controls.Add(this.lblFounded);
            this.grpTeam.Controls.Add(this.label9);
            this.grpTeam.Controls.Add(this.lblHQ);
            this.grpTeam.Controls.Add(this.label10);
            this.grpTeam.Controls.Add(this.lblStarts);
            this.grpTeam.Controls.Add(this.label11);
            this.grpTeam.Controls.Add(this.lblPoles);
            this.grpTeam.Controls.Add(this.label12);
            this.grpTeam.Controls.Add(this.lblWins);
            this.grpTeam.Controls.Add(this.label13);
            this.grpTeam.Controls.Add(this.lblClass);
            this.grpTeam.Controls.Add(this.label14);
            this.grpTeam.Controls.Add(this.lblCategory);
            this.grpTeam.Location = new System.Drawing.Point(3, 3);
            this.grpTeam.Name = "grpTeam";
            this.grpTeam.Size = new System.Drawing.Size(300, 252);
            this.grpTeam.TabIndex = 0;
            this.grpTeam.TabStop = false;
            this.grpTeam.Text = "Team";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Number:";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(106, 18);
            this.lblNumber.Name = "lblNumber";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 34);
            this.label2.Name = "label2";
            this.label2.Text = "Team:";
            // 
            // lblTeam
            // 
            this.lblTeam.AutoSize = true;
            this.lblTeam.Location = new System.Drawing.Point(106, 34);
            this.lblTeam.Name = "lblTeam";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Text = "Description:";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(106, 50);
            this.lblDescription.Name = "lblDescription";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 66);
            this.label4.Name = "label4";
            this.label4.Text = "Driver:";
            // 
            // lblDriver
            // 
            this.lblDriver.AutoSize = true;
            this.lblDriver.Location = new System.Drawing.Point(106, 66);
            this.lblDriver.Name = "lblDriver";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 82);
            this.label5.Name = "label5";
            this.label5.Text = "Engine:";
            // 
            // lblEngine
            // 
            this.lblEngine.AutoSize = true;
            this.lblEngine.Location = new System.Drawing.Point(106, 82);
            this.lblEngine.Name = "lblEngine";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 98);
            this.label6.Name = "label6";
            this.label6.Text = "Manufacturer:";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Location = new System.Drawing.Point(106, 98);
            this.lblManufacturer.Name = "lblManufacturer";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 114);
            this.label7.Name = "label7";
            this.label7.Text = "Full team name:";
            // 
            // lblFullTeam
            // 
            this.lblFullTeam.AutoSize = true;
            this.lblFullTeam.Location = new System.Drawing.Point(106, 114);
            this.lblFullTeam.Name = "lblFullTeam";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 130);
            this.label8.Name = "label8";
            this.label8.Text = "Founded:";
            // 
            // lblFounded
            // 
            this.lblFounded.AutoSize = true;
            this.lblFounded.Location = new System.Drawing.Point(106, 130);
            this.lblFounded.Name = "lblFounded";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 146);
            this.label9.Name = "label9";
            this.label9.Text = "Headquarters:";
            // 
            // lblHQ
            // 
            this.lblHQ.AutoSize = true;
            this.lblHQ.Location = new System.Drawing.Point(106, 146);
            this.lblHQ.Name = "lblHQ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 162);
            this.label10.Name = "label10";
            this.label10.Text = "Starts:";
            // 
            // lblStarts
            // 
            this.lblStarts.AutoSize = true;
            this.lblStarts.Location = new System.Drawing.Point(106, 162);
            this.lblStarts.Name = "lblStarts";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 178);
            this.label11.Name = "label11";
            this.label11.Text = "Poles:";
            // 
            // lblPoles
            // 
            this.lblPoles.AutoSize = true;
            this.lblPoles.Location = new System.Drawing.Point(106, 178);
            this.lblPoles.Name = "lblPoles";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 194);
            this.label12.Name = "label12";
            this.label12.Text = "Wins:";
            // 
            // lblWins
            // 
            this.lblWins.AutoSize = true;
            this.lblWins.Location = new System.Drawing.Point(106, 194);
            this.lblWins.Name = "lblWins";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 210);
            this.label13.Name = "label13";
            this.label13.Text = "Classes:";
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(106, 210);
            this.lblClass.Name = "lblClass";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 226);
            this.label14.Name = "label14";
            this.label14.Text = "Category:";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(106, 226);
            this.lblCategory.Name = "lblCategory";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 264);
            this.label15.Name = "label15";
            this.label15.Text = "VEH file:";
            // 
            // lblVEH
            // 
            this.lblVEH.AutoSize = true;
            this.lblVEH.Location = new System.Drawing.Point(109, 264);
            this.lblVEH.Name = "lblVEH";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 280);
            this.label16.Name = "label16";
            this.label16.Text = "HDV file:";
            // 
            // lblHDV
            // 
            this.lblHDV.AutoSize = true;
            this.lblHDV.Location = new System.Drawing.Point(109, 280);
            this.lblHDV.Name = "lblHDV";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 296);
            this.label17.Name = "label17";
            this.label17.Text = "Tyre file:";
            // 
            // lblTBC
            // 
            this.lblTBC.AutoSize = true;
            this.lblTBC.Location = new System.Drawing.Point(109, 296);
            this.lblTBC.Name = "lblTBC";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 312);
            this.label18.Name = "label18";
            this.label18.Text = "Engine file:";
            // 
            // lblEngineINI
            // 
            this.lblEngineINI.AutoSize = true;
            this.lblEngineINI.Location = new System.Drawing.Point(109, 312);
            this.lblEngineINI.Name = "lblEngineINI";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 328);
            this.label19.Name = "label19";
            this.label19.Text = "Upgrades file:";
            // 
            // lblUpgradesINI
            // 
            this.lblUpgradesINI.AutoSize = true;
            this.lblUpgradesINI.Location = new System.Drawing.Point(109, 328);
            this.lblUpgradesINI.Name = "lblUpgradesINI";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 344);
            this.label20.Name = "label20";
            this.label20.Text = "Chassis file:";
            // 
            // lblChassisINI
            // 
            this.lblChassisINI.AutoSize = true;
            this.lblChassisINI.Location = new System.Drawing.Point(109, 344);
            this.lblChassisINI.Name = "lblChassisINI";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 370);
            this.label21.Name = "label21";
            this.label21.Text = "Front track width:";
            // 
            // lblFrontTrackWidth
            // 
            this.lblFrontTrackWidth.AutoSize = true;
            this.lblFrontTrackWidth.Location = new System.Drawing.Point(109, 370);
            this.lblFrontTrackWidth.Name = "lblFrontTrackWidth";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 386);
            this.label22.Name = "label22";
            this.label22.Text = "Rear track width:";
            // 
            // lblRearTrackWidth
            // 
            this.lblRearTrackWidth.AutoSize = true;
            this.lblRearTrackWidth.Location = new System.Drawing.Point(109, 386);
            this.lblRearTrackWidth.Name = "lblRearTrackWidth";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 402);
            this.label23.Name = "label23";
            this.label23.Text = "Right wheelbase:";
            // 
            // lblRightWheelBase
            // 
            this.lblRightWheelBase.AutoSize = true;
            this.lblRightWheelBase.Location = new System.Drawing.Point(109, 402);
            this.lblRightWheelBase.Name = "lblRightWheelBase";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 418);
            this.label24.Name = "label24";
            this.label24.Text = "Left wheelbase:";
            // 
            // lblLeftWheelBase
            // 
            this.lblLeftWheelBase.AutoSize = true;
            this.lblLeftWheelBase.Location = new System.Drawing.Point(109, 418);
            this.lblLeftWheelBase.Name = "lblLeftWheelBase";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(310, 9);
            this.label25.Name = "label25";
            this.label25.Text = "Weight:";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(430, 9);
            this.lblWeight.Name = "lblWeight";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(310, 25);
            this.label26.Name = "label26";
            this.label26.Text = "Weight distribution:";
            // 
            // lblWeightDistribution
            // 
            this.lblWeightDistribution.AutoSize = true;
            this.lblWeightDistribution.Location = new System.Drawing.Point(430, 25);
            this.lblWeightDistribution.Name = "lblWeightDistribution";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(310, 41);
            this.label27.Name = "label27";
            this.label27.Text = "CG height:";
            // 
            // lblCG
            // 
            this.lblCG.AutoSize = true;
            this.lblCG.Location = new System.Drawing.Point(430, 41);
            this.lblCG.Name = "lblCG";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(310, 57);
            this.label28.Name = "label28";
            this.label28.Text = "Fuel capacity:";
            // 
            // lblFuel
            // 
            this.lblFuel.AutoSize = true;
            this.lblFuel.Location = new System.Drawing.Point(430, 57);
            this.lblFuel.Name = "lblFuel";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(310, 73);
            this.label29.Name = "label29";
            this.label29.Text = "Body drag:";
            // 
            // lblDrag
            // 
            this.lblDrag.AutoSize = true;
            this.lblDrag.Location = new System.Drawing.Point(430, 73);
            this.lblDrag.Name = "lblDrag";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(310, 89);
            this.label30.Name = "label30";
            this.label30.Text = "Driven wheels:";
            // 
            // lblWheels
            // 
            this.lblWheels.AutoSize = true;
            this.lblWheels.Location = new System.Drawing.Point(430, 89);
            this.lblWheels.Name = "lblWheels";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(310, 105);
            this.label31.Name = "label31";
            this.label31.Text = "Forward gears:";
            // 
            // lblNumberGears
            // 
            this.lblNumberGears.AutoSize = true;
            this.lblNumberGears.Location = new System.Drawing.Point(430, 105);
            this.lblNumberGears.Name = "lblNumberGears";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(310, 121);
            this.label32.Name = "label32";
            this.label32.Text = "Upshift time:";
            // 
            // lblUpshift
            // 
            this.lblUpshift.AutoSize = true;
            this.lblUpshift.Location = new System.Drawing.Point(430, 121);
            this.lblUpshift.Name = "lblUpshift";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(310, 137);
            this.label33.Name = "label33";
            this.label33.Text = "Downshift time:";
            // 
            // lblDownshift
            // 
            this.lblDownshift.AutoSize = true;
            this.lblDownshift.Location = new System.Drawing.Point(430, 137);
            this.lblDownshift.Name = "lblDownshift";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(310, 153);
            this.label34.Name = "label34";
            this.label34.Text = "Semi-automatic:";
            // 
            // lblSemiAuto
            // 
            this.lblSemiAuto.AutoSize = true;
            this.lblSemiAuto.Location = new System.Drawing.Point(430, 153);
            this.lblSemiAuto.Name = "lblSemiAuto";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(310, 169);
            this.label35.Name = "label35";
            this.label35.Text = "Anti-stall:";
            // 
            // lblAntiStall
            // 
            this.lblAntiStall.AutoSize = true;
            this.lblAntiStall.Location = new System.Drawing.Point(430, 169);
            this.lblAntiStall.Name = "lblAntiStall";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(310, 185);
            this.label36.Name = "label36";
            this.label36.Text = "Steering lock to lock:";
            // 
            // lblWheelRotation
            // 
            this.lblWheelRotation.AutoSize = true;
            this.lblWheelRotation.Location = new System.Drawing.Point(430, 185);
            this.lblWheelRotation.Name = "lblWheelRotation";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(310, 201);
            this.label37.Name = "label37";
            this.label37.Text = "Speed limiter:";
            // 
            // lblLimiter
            // 
            this.lblLimiter.AutoSize = true;
            this.lblLimiter.Location = new System.Drawing.Point(430, 201);
            this.lblLimiter.Name = "lblLimiter";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(310, 217);
            this.label38.Name = "label38";
            this.label38.Text = "Onboard starter:";
            // 
            // lblStarter
            // 
            this.lblStarter.AutoSize = true;
            this.lblStarter.Location = new System.Drawing.Point(430, 217);
            this.lblStarter.Name = "lblStarter";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(310, 233);
            this.label39.Name = "label39";
            this.label39.Text = "Adjustable anti-roll:";
            // 
            // lblAntiRoll
            // 
            this.lblAntiRoll.AutoSize = true;
            this.lblAntiRoll.Location = new System.Drawing.Point(430, 233);
            this.lblAntiRoll.Name = "lblAntiRoll";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(310, 249);
            this.label40.Name = "label40";
            this.label40.Text = "Track bar on the fly:";
            // 
            // lblTrackbarFly
            // 
            this.lblTrackbarFly.AutoSize = true;
            this.lblTrackbarFly.Location = new System.Drawing.Point(430, 249);
            this.lblTrackbarFly.Name = "lblTrackbarFly";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(530, 9);
            this.label41.Name = "label41";
            this.label41.Text = "TC low penalty:";
            // 
            // lblTCLow
            // 
            this.lblTCLow.AutoSize = true;
            this.lblTCLow.Location = new System.Drawing.Point(640, 9);
            this.lblTCLow.Name = "lblTCLow";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(530, 25);
            this.label42.Name = "label42";
            this.label42.Text = "TC high penalty:";
            // 
            // lblTCHigh
            // 
            this.lblTCHigh.AutoSize = true;
            this.lblTCHigh.Location = new System.Drawing.Point(640, 25);
            this.lblTCHigh.Name = "lblTCHigh";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(530, 41);
            this.label43.Name = "label43";
            this.label43.Text = "ABS low penalty:";
            // 
            // lblABSLow
            // 
            this.lblABSLow.AutoSize = true;
            this.lblABSLow.Location = new System.Drawing.Point(640, 41);
            this.lblABSLow.Name = "lblABSLow";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(530, 57);
            this.label44.Name = "label44";
            this.label44.Text = "ABS high penalty:";
            // 
            // lblABSHigh
            // 
            this.lblABSHigh.AutoSize = true;
            this.lblABSHigh.Location = new System.Drawing.Point(640, 57);
            this.lblABSHigh.Name = "lblABSHigh";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(530, 73);
            this.label45.Name = "label45";
            this.label45.Text = "Stability low:";
            // 
            // lblSCLow
            // 
            this.lblSCLow.AutoSize = true;
            this.lblSCLow.Location = new System.Drawing.Point(640, 73);
            this.lblSCLow.Name = "lblSCLow";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(530, 89);
            this.label46.Name = "label46";
            this.label46.Text = "Stability high:";
            // 
            // lblSCHigh
            // 
            this.lblSCHigh.AutoSize = true;
            this.lblSCHigh.Location = new System.Drawing.Point(640, 89);
            this.lblSCHigh.Name = "lblSCHigh";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(530, 105);
            this.label47.Name = "label47";
            this.label47.Text = "Autoshift (one way):";
            // 
            // lblAutoShiftOne
            // 
            this.lblAutoShiftOne.AutoSize = true;
            this.lblAutoShiftOne.Location = new System.Drawing.Point(640, 105);
            this.lblAutoShiftOne.Name = "lblAutoShiftOne";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(530, 121);
            this.label48.Name = "label48";
            this.label48.Text = "Autoshift (full):";
            // 
            // lblAutoShiftFull
            // 
            this.lblAutoShiftFull.AutoSize = true;
            this.lblAutoShiftFull.Location = new System.Drawing.Point(640, 121);
            this.lblAutoShiftFull.Name = "lblAutoShiftFull";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(530, 137);
            this.label49.Name = "label49";
            this.label49.Text = "Auto pit:";
            // 
            // lblAutoPit
            // 
            this.lblAutoPit.AutoSize = true;
            this.lblAutoPit.Location = new System.Drawing.Point(640, 137);
            this.lblAutoPit.Name = "lblAutoPit";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(530, 153);
            this.label50.Name = "label50";
            this.label50.Text = "Auto lift:";
            // 
            // lblAutoLift
            // 
            this.lblAutoLift.AutoSize = true;
            this.lblAutoLift.Location = new System.Drawing.Point(640, 153);
            this.lblAutoLift.Name = "lblAutoLift";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(530, 169);
            this.label51.Name = "label51";
            this.label51.Text = "Auto blip:";
            // 
            // lblAutoBlip
            // 
            this.lblAutoBlip.AutoSize = true;
            this.lblAutoBlip.Location = new System.Drawing.Point(640, 169);
            this.lblAutoBlip.Name = "lblAutoBlip";
            // 
            // tabEngineData
            // 
            this.tabEngineData.Controls.Add(this.chkEngineMixture);
            this.tabEngineData.Controls.Add(this.cbFuelMixture);
            this.tabEngineData.Controls.Add(this.chkBoostMapping);
            this.tabEngineData.Controls.Add(this.cbBoostMapping);
            this.tabEngineData.Controls.Add(this.radbAspNaturally);
            this.tabEngineData.Controls.Add(this.radbAspTurbo);
            this.tabEngineData.Controls.Add(this.lblTurbo);
            this.tabEngineData.Controls.Add(this.CheckEngineFriction);
            this.tabEngineData.Controls.Add(this.btnRescale);
            this.tabEngineData.Controls.Add(this.label52);
            this.tabEngineData.Controls.Add(this.lblAspiration);
            this.tabEngineData.Controls.Add(this.label53);
            this.tabEngineData.Controls.Add(this.lblPower);
            this.tabEngineData.Controls.Add(this.label54);
            this.tabEngineData.Controls.Add(this.lblTorque);
            this.tabEngineData.Controls.Add(this.label55);
            this.tabEngineData.Controls.Add(this.lblPowerWeight);
            this.tabEngineData.Controls.Add(this.label56);
            this.tabEngineData.Controls.Add(this.lblRevlimit);
            this.tabEngineData.Controls.Add(this.label57);
            this.tabEngineData.Controls.Add(this.lblTurboPressure);
            this.tabEngineData.Controls.Add(this.label58);
            this.tabEngineData.Controls.Add(this.lblOptimal);
            this.tabEngineData.Controls.Add(this.label59);
            this.tabEngineData.Controls.Add(this.lblSafeOil);
            this.tabEngineData.Controls.Add(this.label60);
            this.tabEngineData.Controls.Add(this.lblWearTemp);
            this.tabEngineData.Controls.Add(this.label61);
            this.tabEngineData.Controls.Add(this.lblLifetime);
            this.tabEngineData.Controls.Add(this.label62);
            this.tabEngineData.Controls.Add(this.lblLifetimeVar);
            this.tabEngineData.Controls.Add(this.label63);
            this.tabEngineData.Controls.Add(this.lblMaxrpm);
            this.tabEngineData.Controls.Add(this.label64);
            this.tabEngineData.Controls.Add(this.lblWearRPM);
            this.tabEngineData.Controls.Add(this.label65);
            this.tabEngineData.Controls.Add(this.lblEngineInertia);
            this.tabEngineData.Controls.Add(this.label67);
            this.tabEngineData.Controls.Add(this.lblFuelConsumtion);
            this.tabEngineData.Controls.Add(this.label68);
            this.tabEngineData.Controls.Add(this.lblFuelMaxPower);
            this.tabEngineData.Controls.Add(this.label69);
            this.tabEngineData.Controls.Add(this.lblFuelMaxTorque);
            this.tabEngineData.Controls.Add(this.label70);
            this.tabEngineData.Controls.Add(this.lblFuelMaxRPM);
            this.tabEngineData.Controls.Add(this.zedEngine);
            this.tabEngineData.UseVisualStyleBackColor = true;
            this.tabEngineData.Location = new System.Drawing.Point(4, 22);
            this.tabEngineData.Name = "tabEngineData";
            this.tabEngineData.Size = new System.Drawing.Size(712, 488);
            this.tabEngineData.TabIndex = 1;
            this.tabEngineData.Text = "Engine";
            // 
            // chkEngineMixture
            // 
            this.chkEngineMixture.Location = new System.Drawing.Point(6, 6);
            this.chkEngineMixture.Name = "chkEngineMixture";
            this.chkEngineMixture.Size = new System.Drawing.Size(100, 17);
            this.chkEngineMixture.TabIndex = 0;
            this.chkEngineMixture.Text = "Fuel mixture";
            this.chkEngineMixture.CheckedChanged += new System.EventHandler(this.engineOptions_Changed);
            // 
            // cbFuelMixture
            // 
            this.cbFuelMixture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuelMixture.Location = new System.Drawing.Point(110, 4);
            this.cbFuelMixture.Name = "cbFuelMixture";
            this.cbFuelMixture.Size = new System.Drawing.Size(130, 21);
            this.cbFuelMixture.TabIndex = 1;
            this.cbFuelMixture.SelectedIndexChanged += new System.EventHandler(this.engineOptions_Changed);
            // 
            // chkBoostMapping
            // 
            this.chkBoostMapping.Location = new System.Drawing.Point(6, 33);
            this.chkBoostMapping.Name = "chkBoostMapping";
            this.chkBoostMapping.Size = new System.Drawing.Size(100, 17);
            this.chkBoostMapping.TabIndex = 2;
            this.chkBoostMapping.Text = "Boost mapping";
            this.chkBoostMapping.CheckedChanged += new System.EventHandler(this.engineOptions_Changed);
            // 
            // cbBoostMapping
            // 
            this.cbBoostMapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoostMapping.Location = new System.Drawing.Point(110, 31);
            this.cbBoostMapping.Name = "cbBoostMapping";
            this.cbBoostMapping.Size = new System.Drawing.Size(130, 21);
            this.cbBoostMapping.TabIndex = 3;
            this.cbBoostMapping.SelectedIndexChanged += new System.EventHandler(this.engineOptions_Changed);
            // 
            // radbAspNaturally
            // 
            this.radbAspNaturally.Checked = true;
            this.radbAspNaturally.Location = new System.Drawing.Point(6, 60);
            this.radbAspNaturally.Name = "radbAspNaturally";
            this.radbAspNaturally.Size = new System.Drawing.Size(130, 17);
            this.radbAspNaturally.TabIndex = 4;
            this.radbAspNaturally.Text = "Naturally aspirated";
            // 
            // radbAspTurbo
            // 
            this.radbAspTurbo.Location = new System.Drawing.Point(6, 80);
            this.radbAspTurbo.Name = "radbAspTurbo";
            this.radbAspTurbo.Size = new System.Drawing.Size(60, 17);
            this.radbAspTurbo.TabIndex = 5;
            this.radbAspTurbo.Text = "Turbo";
            this.radbAspTurbo.CheckedChanged += new System.EventHandler(this.engineOptions_Changed);
            // 
            // lblTurbo
            // 
            this.lblTurbo.AutoSize = true;
            this.lblTurbo.Location = new System.Drawing.Point(70, 82);
            this.lblTurbo.Name = "lblTurbo";
            this.lblTurbo.Text = "Turbo pressure used";
            // 
            // CheckEngineFriction
            // 
            this.CheckEngineFriction.Location = new System.Drawing.Point(6, 103);
            this.CheckEngineFriction.Name = "CheckEngineFriction";
            this.CheckEngineFriction.Size = new System.Drawing.Size(150, 17);
            this.CheckEngineFriction.TabIndex = 6;
            this.CheckEngineFriction.Text = "Use engine multipliers";
            this.CheckEngineFriction.CheckedChanged += new System.EventHandler(this.engineOptions_Changed);
            // 
            // btnRescale
            // 
            this.btnRescale.Location = new System.Drawing.Point(165, 100);
            this.btnRescale.Name = "btnRescale";
            this.btnRescale.Size = new System.Drawing.Size(75, 23);
            this.btnRescale.TabIndex = 7;
            this.btnRescale.Text = "Rescale";
            this.btnRescale.Click += new System.EventHandler(this.btnRescale_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 132);
            this.label52.Name = "label52";
            this.label52.Text = "Aspiration:";
            // 
            // lblAspiration
            // 
            this.lblAspiration.AutoSize = true;
            this.lblAspiration.Location = new System.Drawing.Point(136, 132);
            this.lblAspiration.Name = "lblAspiration";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 148);
            this.label53.Name = "label53";
            this.label53.Text = "Max power:";
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Location = new System.Drawing.Point(136, 148);
            this.lblPower.Name = "lblPower";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 164);
            this.label54.Name = "label54";
            this.label54.Text = "Max torque:";
            // 
            // lblTorque
            // 
            this.lblTorque.AutoSize = true;
            this.lblTorque.Location = new System.Drawing.Point(136, 164);
            this.lblTorque.Name = "lblTorque";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 180);
            this.label55.Name = "label55";
            this.label55.Text = "Power/weight:";
            // 
            // lblPowerWeight
            // 
            this.lblPowerWeight.AutoSize = true;
            this.lblPowerWeight.Location = new System.Drawing.Point(136, 180);
            this.lblPowerWeight.Name = "lblPowerWeight";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 196);
            this.label56.Name = "label56";
            this.label56.Text = "Rev limit:";
            // 
            // lblRevlimit
            // 
            this.lblRevlimit.AutoSize = true;
            this.lblRevlimit.Location = new System.Drawing.Point(136, 196);
            this.lblRevlimit.Name = "lblRevlimit";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 212);
            this.label57.Name = "label57";
            this.label57.Text = "Turbo pressure:";
            // 
            // lblTurboPressure
            // 
            this.lblTurboPressure.AutoSize = true;
            this.lblTurboPressure.Location = new System.Drawing.Point(136, 212);
            this.lblTurboPressure.Name = "lblTurboPressure";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 228);
            this.label58.Name = "label58";
            this.label58.Text = "Optimal oil temp:";
            // 
            // lblOptimal
            // 
            this.lblOptimal.AutoSize = true;
            this.lblOptimal.Location = new System.Drawing.Point(136, 228);
            this.lblOptimal.Name = "lblOptimal";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 244);
            this.label59.Name = "label59";
            this.label59.Text = "Safe oil temp:";
            // 
            // lblSafeOil
            // 
            this.lblSafeOil.AutoSize = true;
            this.lblSafeOil.Location = new System.Drawing.Point(136, 244);
            this.lblSafeOil.Name = "lblSafeOil";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 260);
            this.label60.Name = "label60";
            this.label60.Text = "Wear oil temp:";
            // 
            // lblWearTemp
            // 
            this.lblWearTemp.AutoSize = true;
            this.lblWearTemp.Location = new System.Drawing.Point(136, 260);
            this.lblWearTemp.Name = "lblWearTemp";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 276);
            this.label61.Name = "label61";
            this.label61.Text = "Lifetime (avg):";
            // 
            // lblLifetime
            // 
            this.lblLifetime.AutoSize = true;
            this.lblLifetime.Location = new System.Drawing.Point(136, 276);
            this.lblLifetime.Name = "lblLifetime";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 292);
            this.label62.Name = "label62";
            this.label62.Text = "Lifetime variance:";
            // 
            // lblLifetimeVar
            // 
            this.lblLifetimeVar.AutoSize = true;
            this.lblLifetimeVar.Location = new System.Drawing.Point(136, 292);
            this.lblLifetimeVar.Name = "lblLifetimeVar";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 308);
            this.label63.Name = "label63";
            this.label63.Text = "Max rpm (lifetime):";
            // 
            // lblMaxrpm
            // 
            this.lblMaxrpm.AutoSize = true;
            this.lblMaxrpm.Location = new System.Drawing.Point(136, 308);
            this.lblMaxrpm.Name = "lblMaxrpm";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 324);
            this.label64.Name = "label64";
            this.label64.Text = "Wear rpm:";
            // 
            // lblWearRPM
            // 
            this.lblWearRPM.AutoSize = true;
            this.lblWearRPM.Location = new System.Drawing.Point(136, 324);
            this.lblWearRPM.Name = "lblWearRPM";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 340);
            this.label65.Name = "label65";
            this.label65.Text = "Engine inertia:";
            // 
            // lblEngineInertia
            // 
            this.lblEngineInertia.AutoSize = true;
            this.lblEngineInertia.Location = new System.Drawing.Point(136, 340);
            this.lblEngineInertia.Name = "lblEngineInertia";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 356);
            this.label67.Name = "label67";
            this.label67.Text = "Fuel consumption (x10^-5):";
            // 
            // lblFuelConsumtion
            // 
            this.lblFuelConsumtion.AutoSize = true;
            this.lblFuelConsumtion.Location = new System.Drawing.Point(148, 356);
            this.lblFuelConsumtion.Name = "lblFuelConsumtion";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 372);
            this.label68.Name = "label68";
            this.label68.Text = "Fuel/sec at max power:";
            // 
            // lblFuelMaxPower
            // 
            this.lblFuelMaxPower.AutoSize = true;
            this.lblFuelMaxPower.Location = new System.Drawing.Point(136, 372);
            this.lblFuelMaxPower.Name = "lblFuelMaxPower";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(6, 388);
            this.label69.Name = "label69";
            this.label69.Text = "Fuel/sec at max torque:";
            // 
            // lblFuelMaxTorque
            // 
            this.lblFuelMaxTorque.AutoSize = true;
            this.lblFuelMaxTorque.Location = new System.Drawing.Point(136, 388);
            this.lblFuelMaxTorque.Name = "lblFuelMaxTorque";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 404);
            this.label70.Name = "label70";
            this.label70.Text = "Fuel/sec at max rpm:";
            // 
            // lblFuelMaxRPM
            // 
            this.lblFuelMaxRPM.AutoSize = true;
            this.lblFuelMaxRPM.Location = new System.Drawing.Point(136, 404);
            this.lblFuelMaxRPM.Name = "lblFuelMaxRPM";
            // 
            // zedEngine
            // 
            this.zedEngine.Location = new System.Drawing.Point(256, 3);
            this.zedEngine.Name = "zedEngine";
            this.zedEngine.Size = new System.Drawing.Size(450, 480);
            this.zedEngine.TabIndex = 8;
            // 
            // tabPageBrakes
            // 
            this.tabPageBrakes.Controls.Add(this.grpFrontBrakes);
            this.tabPageBrakes.Controls.Add(this.grpRearBrakes);
            this.tabPageBrakes.Controls.Add(this.label79);
            this.tabPageBrakes.Controls.Add(this.lblBrakeBias);
            this.tabPageBrakes.UseVisualStyleBackColor = true;
            this.tabPageBrakes.Location = new System.Drawing.Point(4, 22);
            this.tabPageBrakes.Name = "tabPageBrakes";
            this.tabPageBrakes.Size = new System.Drawing.Size(712, 488);
            this.tabPageBrakes.TabIndex = 2;
            this.tabPageBrakes.Text = "Brakes";
            // 
            // grpFrontBrakes
            // 
            this.grpFrontBrakes.Controls.Add(this.label71);
            this.grpFrontBrakes.Controls.Add(this.lblFrontBrakes);
            this.grpFrontBrakes.Controls.Add(this.label72);
            this.grpFrontBrakes.Controls.Add(this.lblFrontBrakeTorque);
            this.grpFrontBrakes.Controls.Add(this.label73);
            this.grpFrontBrakes.Controls.Add(this.lblFrontBrakeThick);
            this.grpFrontBrakes.Controls.Add(this.label74);
            this.grpFrontBrakes.Controls.Add(this.lblFrontBrakeFail);
            this.grpFrontBrakes.Controls.Add(this.zedBrakeFront);
            this.grpFrontBrakes.Location = new System.Drawing.Point(3, 3);
            this.grpFrontBrakes.Name = "grpFrontBrakes";
            this.grpFrontBrakes.Size = new System.Drawing.Size(706, 225);
            this.grpFrontBrakes.TabIndex = 0;
            this.grpFrontBrakes.TabStop = false;
            this.grpFrontBrakes.Text = "Front brakes";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 18);
            this.label71.Name = "label71";
            this.label71.Text = "Optimal temperature:";
            // 
            // lblFrontBrakes
            // 
            this.lblFrontBrakes.AutoSize = true;
            this.lblFrontBrakes.Location = new System.Drawing.Point(121, 18);
            this.lblFrontBrakes.Name = "lblFrontBrakes";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 34);
            this.label72.Name = "label72";
            this.label72.Text = "Brake torque:";
            // 
            // lblFrontBrakeTorque
            // 
            this.lblFrontBrakeTorque.AutoSize = true;
            this.lblFrontBrakeTorque.Location = new System.Drawing.Point(121, 34);
            this.lblFrontBrakeTorque.Name = "lblFrontBrakeTorque";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(350, 18);
            this.label73.Name = "label73";
            this.label73.Text = "Disc thickness:";
            // 
            // lblFrontBrakeThick
            // 
            this.lblFrontBrakeThick.AutoSize = true;
            this.lblFrontBrakeThick.Location = new System.Drawing.Point(465, 18);
            this.lblFrontBrakeThick.Name = "lblFrontBrakeThick";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(350, 34);
            this.label74.Name = "label74";
            this.label74.Text = "Failure thickness:";
            // 
            // lblFrontBrakeFail
            // 
            this.lblFrontBrakeFail.AutoSize = true;
            this.lblFrontBrakeFail.Location = new System.Drawing.Point(465, 34);
            this.lblFrontBrakeFail.Name = "lblFrontBrakeFail";
            // 
            // zedBrakeFront
            // 
            this.zedBrakeFront.Location = new System.Drawing.Point(6, 54);
            this.zedBrakeFront.Name = "zedBrakeFront";
            this.zedBrakeFront.Size = new System.Drawing.Size(694, 165);
            this.zedBrakeFront.TabIndex = 0;
            // 
            // grpRearBrakes
            // 
            this.grpRearBrakes.Controls.Add(this.label75);
            this.grpRearBrakes.Controls.Add(this.lblRearBrakes);
            this.grpRearBrakes.Controls.Add(this.label76);
            this.grpRearBrakes.Controls.Add(this.lblRearBrakeTorque);
            this.grpRearBrakes.Controls.Add(this.label77);
            this.grpRearBrakes.Controls.Add(this.lblRearBrakeThick);
            this.grpRearBrakes.Controls.Add(this.label78);
            this.grpRearBrakes.Controls.Add(this.lblRearBrakeFail);
            this.grpRearBrakes.Controls.Add(this.zedBrakeRear);
            this.grpRearBrakes.Location = new System.Drawing.Point(3, 231);
            this.grpRearBrakes.Name = "grpRearBrakes";
            this.grpRearBrakes.Size = new System.Drawing.Size(706, 225);
            this.grpRearBrakes.TabIndex = 1;
            this.grpRearBrakes.TabStop = false;
            this.grpRearBrakes.Text = "Rear brakes";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 18);
            this.label75.Name = "label75";
            this.label75.Text = "Optimal temperature:";
            // 
            // lblRearBrakes
            // 
            this.lblRearBrakes.AutoSize = true;
            this.lblRearBrakes.Location = new System.Drawing.Point(121, 18);
            this.lblRearBrakes.Name = "lblRearBrakes";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 34);
            this.label76.Name = "label76";
            this.label76.Text = "Brake torque:";
            // 
            // lblRearBrakeTorque
            // 
            this.lblRearBrakeTorque.AutoSize = true;
            this.lblRearBrakeTorque.Location = new System.Drawing.Point(121, 34);
            this.lblRearBrakeTorque.Name = "lblRearBrakeTorque";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(350, 18);
            this.label77.Name = "label77";
            this.label77.Text = "Disc thickness:";
            // 
            // lblRearBrakeThick
            // 
            this.lblRearBrakeThick.AutoSize = true;
            this.lblRearBrakeThick.Location = new System.Drawing.Point(465, 18);
            this.lblRearBrakeThick.Name = "lblRearBrakeThick";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(350, 34);
            this.label78.Name = "label78";
            this.label78.Text = "Failure thickness:";
            // 
            // lblRearBrakeFail
            // 
            this.lblRearBrakeFail.AutoSize = true;
            this.lblRearBrakeFail.Location = new System.Drawing.Point(465, 34);
            this.lblRearBrakeFail.Name = "lblRearBrakeFail";
            // 
            // zedBrakeRear
            // 
            this.zedBrakeRear.Location = new System.Drawing.Point(6, 54);
            this.zedBrakeRear.Name = "zedBrakeRear";
            this.zedBrakeRear.Size = new System.Drawing.Size(694, 165);
            this.zedBrakeRear.TabIndex = 0;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(9, 464);
            this.label79.Name = "label79";
            this.label79.Text = "Onboard brake bias:";
            // 
            // lblBrakeBias
            // 
            this.lblBrakeBias.AutoSize = true;
            this.lblBrakeBias.Location = new System.Drawing.Point(124, 464);
            this.lblBrakeBias.Name = "lblBrakeBias";
            // 
            // tabPageTires
            // 
            this.tabPageTires.Controls.Add(this.tabTires);
            this.tabPageTires.UseVisualStyleBackColor = true;
            this.tabPageTires.Location = new System.Drawing.Point(4, 22);
            this.tabPageTires.Name = "tabPageTires";
            this.tabPageTires.Size = new System.Drawing.Size(712, 488);
            this.tabPageTires.TabIndex = 3;
            this.tabPageTires.Text = "Tyres";
            // 
            // tabTires
            // 
            this.tabTires.Controls.Add(this.tabPage1);
            this.tabTires.Controls.Add(this.tabPage2);
            this.tabTires.Controls.Add(this.tabPage3);
            this.tabTires.Controls.Add(this.tabPage4);
            this.tabTires.Controls.Add(this.tabPage5);
            this.tabTires.Controls.Add(this.tabPage6);
            this.tabTires.Location = new System.Drawing.Point(3, 3);
            this.tabTires.Name = "tabTires";
            this.tabTires.Size = new System.Drawing.Size(706, 482);
            this.tabTires.SelectedIndex = 0;
            this.tabTires.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.CheckCompounds1);
            this.tabPage1.Controls.Add(this.grpCompound1);
            this.tabPage1.Controls.Add(this.grpCompound2);
            this.tabPage1.Controls.Add(this.grpCompound3);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.pictureBox4);
            this.tabPage1.Controls.Add(this.zedWear);
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(698, 456);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Compounds";
            // 
            // CheckCompounds1
            // 
            this.CheckCompounds1.CheckOnClick = true;
            this.CheckCompounds1.Location = new System.Drawing.Point(3, 3);
            this.CheckCompounds1.Name = "CheckCompounds1";
            this.CheckCompounds1.Size = new System.Drawing.Size(210, 124);
            this.CheckCompounds1.TabIndex = 0;
            this.CheckCompounds1.SelectedIndexChanged += new System.EventHandler(this.CheckCompounds1_SelectedIndexChanged);
            // 
            // grpCompound1
            // 
            this.grpCompound1.Controls.Add(this.labelTire1Mass);
            this.grpCompound1.Controls.Add(this.lblFrontTireMass);
            this.grpCompound1.Controls.Add(this.labelTire2Mass);
            this.grpCompound1.Controls.Add(this.lblRearTireMass);
            this.grpCompound1.Location = new System.Drawing.Point(3, 132);
            this.grpCompound1.Name = "grpCompound1";
            this.grpCompound1.Size = new System.Drawing.Size(210, 56);
            this.grpCompound1.TabIndex = 1;
            this.grpCompound1.TabStop = false;
            this.grpCompound1.Text = "Tyre mass";
            // 
            // labelTire1Mass
            // 
            this.labelTire1Mass.AutoSize = true;
            this.labelTire1Mass.Location = new System.Drawing.Point(6, 18);
            this.labelTire1Mass.Name = "labelTire1Mass";
            this.labelTire1Mass.Text = "Front tyre mass:";
            // 
            // lblFrontTireMass
            // 
            this.lblFrontTireMass.AutoSize = true;
            this.lblFrontTireMass.Location = new System.Drawing.Point(101, 18);
            this.lblFrontTireMass.Name = "lblFrontTireMass";
            // 
            // labelTire2Mass
            // 
            this.labelTire2Mass.AutoSize = true;
            this.labelTire2Mass.Location = new System.Drawing.Point(6, 34);
            this.labelTire2Mass.Name = "labelTire2Mass";
            this.labelTire2Mass.Text = "Rear tyre mass:";
            // 
            // lblRearTireMass
            // 
            this.lblRearTireMass.AutoSize = true;
            this.lblRearTireMass.Location = new System.Drawing.Point(101, 34);
            this.lblRearTireMass.Name = "lblRearTireMass";
            // 
            // grpCompound2
            // 
            this.grpCompound2.Controls.Add(this.labelRim1);
            this.grpCompound2.Controls.Add(this.lblFrontTireRim);
            this.grpCompound2.Controls.Add(this.labelRim2);
            this.grpCompound2.Controls.Add(this.lblRearTireRim);
            this.grpCompound2.Location = new System.Drawing.Point(3, 191);
            this.grpCompound2.Name = "grpCompound2";
            this.grpCompound2.Size = new System.Drawing.Size(210, 56);
            this.grpCompound2.TabIndex = 2;
            this.grpCompound2.TabStop = false;
            this.grpCompound2.Text = "Rims";
            // 
            // labelRim1
            // 
            this.labelRim1.AutoSize = true;
            this.labelRim1.Location = new System.Drawing.Point(6, 18);
            this.labelRim1.Name = "labelRim1";
            this.labelRim1.Text = "Front rim:";
            // 
            // lblFrontTireRim
            // 
            this.lblFrontTireRim.AutoSize = true;
            this.lblFrontTireRim.Location = new System.Drawing.Point(101, 18);
            this.lblFrontTireRim.Name = "lblFrontTireRim";
            // 
            // labelRim2
            // 
            this.labelRim2.AutoSize = true;
            this.labelRim2.Location = new System.Drawing.Point(6, 34);
            this.labelRim2.Name = "labelRim2";
            this.labelRim2.Text = "Rear rim:";
            // 
            // lblRearTireRim
            // 
            this.lblRearTireRim.AutoSize = true;
            this.lblRearTireRim.Location = new System.Drawing.Point(101, 34);
            this.lblRearTireRim.Name = "lblRearTireRim";
            // 
            // grpCompound3
            // 
            this.grpCompound3.Controls.Add(this.label80);
            this.grpCompound3.Controls.Add(this.lblTireStartTemp);
            this.grpCompound3.Location = new System.Drawing.Point(3, 250);
            this.grpCompound3.Name = "grpCompound3";
            this.grpCompound3.Size = new System.Drawing.Size(210, 40);
            this.grpCompound3.TabIndex = 3;
            this.grpCompound3.TabStop = false;
            this.grpCompound3.Text = "Start temperature";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 18);
            this.label80.Name = "label80";
            this.label80.Text = "Start temp:";
            // 
            // lblTireStartTemp
            // 
            this.lblTireStartTemp.AutoSize = true;
            this.lblTireStartTemp.Location = new System.Drawing.Point(101, 18);
            this.lblTireStartTemp.Name = "lblTireStartTemp";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 296);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 4;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(27, 296);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.TabIndex = 5;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(51, 296);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 6;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(75, 296);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.TabIndex = 7;
            // 
            // zedWear
            // 
            this.zedWear.Location = new System.Drawing.Point(216, 3);
            this.zedWear.Name = "zedWear";
            this.zedWear.Size = new System.Drawing.Size(479, 450);
            this.zedWear.TabIndex = 8;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.CheckCompounds2);
            this.tabPage2.Controls.Add(this.grpCompound4);
            this.tabPage2.Controls.Add(this.zedTireTemps);
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(698, 456);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Temperatures";
            // 
            // CheckCompounds2
            // 
            this.CheckCompounds2.CheckOnClick = true;
            this.CheckCompounds2.Location = new System.Drawing.Point(3, 3);
            this.CheckCompounds2.Name = "CheckCompounds2";
            this.CheckCompounds2.Size = new System.Drawing.Size(210, 124);
            this.CheckCompounds2.TabIndex = 0;
            this.CheckCompounds2.SelectedIndexChanged += new System.EventHandler(this.CheckCompounds2_SelectedIndexChanged);
            // 
            // grpCompound4
            // 
            this.grpCompound4.Controls.Add(this.label81);
            this.grpCompound4.Controls.Add(this.lblTireTemp);
            this.grpCompound4.Location = new System.Drawing.Point(3, 132);
            this.grpCompound4.Name = "grpCompound4";
            this.grpCompound4.Size = new System.Drawing.Size(210, 40);
            this.grpCompound4.TabIndex = 1;
            this.grpCompound4.TabStop = false;
            this.grpCompound4.Text = "Optimal temperature";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 18);
            this.label81.Name = "label81";
            this.label81.Text = "Optimal temp:";
            // 
            // lblTireTemp
            // 
            this.lblTireTemp.AutoSize = true;
            this.lblTireTemp.Location = new System.Drawing.Point(101, 18);
            this.lblTireTemp.Name = "lblTireTemp";
            // 
            // zedTireTemps
            // 
            this.zedTireTemps.Location = new System.Drawing.Point(216, 3);
            this.zedTireTemps.Name = "zedTireTemps";
            this.zedTireTemps.Size = new System.Drawing.Size(479, 450);
            this.zedTireTemps.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.CheckCompounds3);
            this.tabPage3.Controls.Add(this.zedTire);
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(698, 456);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Grip by wear (%)";
            // 
            // CheckCompounds3
            // 
            this.CheckCompounds3.CheckOnClick = true;
            this.CheckCompounds3.Location = new System.Drawing.Point(3, 3);
            this.CheckCompounds3.Name = "CheckCompounds3";
            this.CheckCompounds3.Size = new System.Drawing.Size(210, 124);
            this.CheckCompounds3.TabIndex = 0;
            this.CheckCompounds3.SelectedIndexChanged += new System.EventHandler(this.CheckCompounds3_SelectedIndexChanged);
            // 
            // zedTire
            // 
            this.zedTire.Location = new System.Drawing.Point(216, 3);
            this.zedTire.Name = "zedTire";
            this.zedTire.Size = new System.Drawing.Size(479, 450);
            this.zedTire.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.CheckCompounds4);
            this.tabPage4.Controls.Add(this.zedTire2);
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(698, 456);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Grip by wear";
            // 
            // CheckCompounds4
            // 
            this.CheckCompounds4.CheckOnClick = true;
            this.CheckCompounds4.Location = new System.Drawing.Point(3, 3);
            this.CheckCompounds4.Name = "CheckCompounds4";
            this.CheckCompounds4.Size = new System.Drawing.Size(210, 124);
            this.CheckCompounds4.TabIndex = 0;
            this.CheckCompounds4.SelectedIndexChanged += new System.EventHandler(this.CheckCompounds4_SelectedIndexChanged);
            // 
            // zedTire2
            // 
            this.zedTire2.Location = new System.Drawing.Point(216, 3);
            this.zedTire2.Name = "zedTire2";
            this.zedTire2.Size = new System.Drawing.Size(479, 450);
            this.zedTire2.TabIndex = 1;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.CheckCompounds5);
            this.tabPage5.Controls.Add(this.grpThermal1);
            this.tabPage5.Controls.Add(this.zedThermal1);
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(698, 456);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Thermal degradation";
            // 
            // CheckCompounds5
            // 
            this.CheckCompounds5.CheckOnClick = true;
            this.CheckCompounds5.Location = new System.Drawing.Point(3, 3);
            this.CheckCompounds5.Name = "CheckCompounds5";
            this.CheckCompounds5.Size = new System.Drawing.Size(210, 124);
            this.CheckCompounds5.TabIndex = 0;
            this.CheckCompounds5.SelectedIndexChanged += new System.EventHandler(this.checkCompounds5_SelectedIndexChanged);
            // 
            // grpThermal1
            // 
            this.grpThermal1.Controls.Add(this.label82);
            this.grpThermal1.Controls.Add(this.lblDegActivation);
            this.grpThermal1.Controls.Add(this.label83);
            this.grpThermal1.Controls.Add(this.lblDegHistoryStep);
            this.grpThermal1.Location = new System.Drawing.Point(3, 132);
            this.grpThermal1.Name = "grpThermal1";
            this.grpThermal1.Size = new System.Drawing.Size(210, 56);
            this.grpThermal1.TabIndex = 1;
            this.grpThermal1.TabStop = false;
            this.grpThermal1.Text = "Degradation";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 18);
            this.label82.Name = "label82";
            this.label82.Text = "Activation temp:";
            // 
            // lblDegActivation
            // 
            this.lblDegActivation.AutoSize = true;
            this.lblDegActivation.Location = new System.Drawing.Point(101, 18);
            this.lblDegActivation.Name = "lblDegActivation";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 34);
            this.label83.Name = "label83";
            this.label83.Text = "History step:";
            // 
            // lblDegHistoryStep
            // 
            this.lblDegHistoryStep.AutoSize = true;
            this.lblDegHistoryStep.Location = new System.Drawing.Point(101, 34);
            this.lblDegHistoryStep.Name = "lblDegHistoryStep";
            // 
            // zedThermal1
            // 
            this.zedThermal1.Location = new System.Drawing.Point(216, 3);
            this.zedThermal1.Name = "zedThermal1";
            this.zedThermal1.Size = new System.Drawing.Size(479, 450);
            this.zedThermal1.TabIndex = 2;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.CheckCompounds6);
            this.tabPage6.Controls.Add(this.label84);
            this.tabPage6.Controls.Add(this.txtCustomTemp);
            this.tabPage6.Controls.Add(this.lblInvalidTemp);
            this.tabPage6.Controls.Add(this.grpThermal2);
            this.tabPage6.Controls.Add(this.zedThermal2);
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(698, 456);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Sustained temps";
            // 
            // CheckCompounds6
            // 
            this.CheckCompounds6.CheckOnClick = true;
            this.CheckCompounds6.Location = new System.Drawing.Point(3, 3);
            this.CheckCompounds6.Name = "CheckCompounds6";
            this.CheckCompounds6.Size = new System.Drawing.Size(210, 124);
            this.CheckCompounds6.TabIndex = 0;
            this.CheckCompounds6.SelectedIndexChanged += new System.EventHandler(this.CheckCompounds6_SelectedIndexChanged);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(3, 136);
            this.label84.Name = "label84";
            this.label84.Text = "Custom temp (°C):";
            // 
            // txtCustomTemp
            // 
            this.txtCustomTemp.Location = new System.Drawing.Point(105, 133);
            this.txtCustomTemp.Name = "txtCustomTemp";
            this.txtCustomTemp.Size = new System.Drawing.Size(60, 20);
            this.txtCustomTemp.TabIndex = 1;
            this.txtCustomTemp.TextChanged += new System.EventHandler(this.txtCustomTemp_TextChanged);
            // 
            // lblInvalidTemp
            // 
            this.lblInvalidTemp.AutoSize = true;
            this.lblInvalidTemp.Location = new System.Drawing.Point(3, 157);
            this.lblInvalidTemp.Name = "lblInvalidTemp";
            // 
            // grpThermal2
            // 
            this.grpThermal2.Controls.Add(this.label85);
            this.grpThermal2.Controls.Add(this.lblDegActivation2);
            this.grpThermal2.Controls.Add(this.label86);
            this.grpThermal2.Controls.Add(this.lblDegHistoryStep2);
            this.grpThermal2.Location = new System.Drawing.Point(3, 174);
            this.grpThermal2.Name = "grpThermal2";
            this.grpThermal2.Size = new System.Drawing.Size(210, 56);
            this.grpThermal2.TabIndex = 2;
            this.grpThermal2.TabStop = false;
            this.grpThermal2.Text = "Degradation";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 18);
            this.label85.Name = "label85";
            this.label85.Text = "Activation temp:";
            // 
            // lblDegActivation2
            // 
            this.lblDegActivation2.AutoSize = true;
            this.lblDegActivation2.Location = new System.Drawing.Point(101, 18);
            this.lblDegActivation2.Name = "lblDegActivation2";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 34);
            this.label86.Name = "label86";
            this.label86.Text = "History step:";
            // 
            // lblDegHistoryStep2
            // 
            this.lblDegHistoryStep2.AutoSize = true;
            this.lblDegHistoryStep2.Location = new System.Drawing.Point(101, 34);
            this.lblDegHistoryStep2.Name = "lblDegHistoryStep2";
            // 
            // zedThermal2
            // 
            this.zedThermal2.Location = new System.Drawing.Point(216, 3);
            this.zedThermal2.Name = "zedThermal2";
            this.zedThermal2.Size = new System.Drawing.Size(479, 450);
            this.zedThermal2.TabIndex = 3;
            // 
            // tabControlPitstop
            // 
            this.tabControlPitstop.Controls.Add(this.grpRefueling);
            this.tabControlPitstop.Controls.Add(this.grpTireChange);
            this.tabControlPitstop.Controls.Add(this.grpDamage);
            this.tabControlPitstop.Controls.Add(this.grpPitcrew);
            this.tabControlPitstop.Controls.Add(this.label66);
            this.tabControlPitstop.Controls.Add(this.lblConcurrent);
            this.tabControlPitstop.Controls.Add(this.lblConcurrent2);
            this.tabControlPitstop.Controls.Add(this.grpAdjustments);
            this.tabControlPitstop.Controls.Add(this.groupBox5);
            this.tabControlPitstop.Controls.Add(this.grpPitResult);
            this.tabControlPitstop.UseVisualStyleBackColor = true;
            this.tabControlPitstop.Location = new System.Drawing.Point(4, 22);
            this.tabControlPitstop.Name = "tabControlPitstop";
            this.tabControlPitstop.Size = new System.Drawing.Size(712, 488);
            this.tabControlPitstop.TabIndex = 4;
            this.tabControlPitstop.Text = "Pit stop";
            // 
            // grpRefueling
            // 
            this.grpRefueling.Controls.Add(this.label87);
            this.grpRefueling.Controls.Add(this.lblFuelFillRate);
            this.grpRefueling.Controls.Add(this.label88);
            this.grpRefueling.Controls.Add(this.lblMaxFuelDelay);
            this.grpRefueling.Controls.Add(this.label89);
            this.grpRefueling.Controls.Add(this.lblNozzleInsertion);
            this.grpRefueling.Controls.Add(this.label90);
            this.grpRefueling.Controls.Add(this.lblNozzleRemoval);
            this.grpRefueling.Location = new System.Drawing.Point(3, 3);
            this.grpRefueling.Name = "grpRefueling";
            this.grpRefueling.Size = new System.Drawing.Size(350, 88);
            this.grpRefueling.TabIndex = 0;
            this.grpRefueling.TabStop = false;
            this.grpRefueling.Text = "Refuelling";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(6, 18);
            this.label87.Name = "label87";
            this.label87.Text = "Fuel fill rate:";
            // 
            // lblFuelFillRate
            // 
            this.lblFuelFillRate.AutoSize = true;
            this.lblFuelFillRate.Location = new System.Drawing.Point(156, 18);
            this.lblFuelFillRate.Name = "lblFuelFillRate";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 34);
            this.label88.Name = "label88";
            this.label88.Text = "Max fuel delay:";
            // 
            // lblMaxFuelDelay
            // 
            this.lblMaxFuelDelay.AutoSize = true;
            this.lblMaxFuelDelay.Location = new System.Drawing.Point(156, 34);
            this.lblMaxFuelDelay.Name = "lblMaxFuelDelay";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 50);
            this.label89.Name = "label89";
            this.label89.Text = "Nozzle insertion:";
            // 
            // lblNozzleInsertion
            // 
            this.lblNozzleInsertion.AutoSize = true;
            this.lblNozzleInsertion.Location = new System.Drawing.Point(156, 50);
            this.lblNozzleInsertion.Name = "lblNozzleInsertion";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 66);
            this.label90.Name = "label90";
            this.label90.Text = "Nozzle removal:";
            // 
            // lblNozzleRemoval
            // 
            this.lblNozzleRemoval.AutoSize = true;
            this.lblNozzleRemoval.Location = new System.Drawing.Point(156, 66);
            this.lblNozzleRemoval.Name = "lblNozzleRemoval";
            // 
            // grpTireChange
            // 
            this.grpTireChange.Controls.Add(this.label91);
            this.grpTireChange.Controls.Add(this.lblChange2tires);
            this.grpTireChange.Controls.Add(this.label92);
            this.grpTireChange.Controls.Add(this.lblChange4tires);
            this.grpTireChange.Controls.Add(this.label93);
            this.grpTireChange.Controls.Add(this.lblDelayTirechange);
            this.grpTireChange.Controls.Add(this.label94);
            this.grpTireChange.Controls.Add(this.lblPressureAdjustment);
            this.grpTireChange.Controls.Add(this.label95);
            this.grpTireChange.Controls.Add(this.lblPressureChangePossible);
            this.grpTireChange.Location = new System.Drawing.Point(3, 94);
            this.grpTireChange.Name = "grpTireChange";
            this.grpTireChange.Size = new System.Drawing.Size(350, 104);
            this.grpTireChange.TabIndex = 1;
            this.grpTireChange.TabStop = false;
            this.grpTireChange.Text = "Tyre change";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 18);
            this.label91.Name = "label91";
            this.label91.Text = "Change 2 tyres:";
            // 
            // lblChange2tires
            // 
            this.lblChange2tires.AutoSize = true;
            this.lblChange2tires.Location = new System.Drawing.Point(156, 18);
            this.lblChange2tires.Name = "lblChange2tires";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 34);
            this.label92.Name = "label92";
            this.label92.Text = "Change 4 tyres:";
            // 
            // lblChange4tires
            // 
            this.lblChange4tires.AutoSize = true;
            this.lblChange4tires.Location = new System.Drawing.Point(156, 34);
            this.lblChange4tires.Name = "lblChange4tires";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 50);
            this.label93.Name = "label93";
            this.label93.Text = "Tyre change delay:";
            // 
            // lblDelayTirechange
            // 
            this.lblDelayTirechange.AutoSize = true;
            this.lblDelayTirechange.Location = new System.Drawing.Point(156, 50);
            this.lblDelayTirechange.Name = "lblDelayTirechange";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 66);
            this.label94.Name = "label94";
            this.label94.Text = "Pressure adjustment:";
            // 
            // lblPressureAdjustment
            // 
            this.lblPressureAdjustment.AutoSize = true;
            this.lblPressureAdjustment.Location = new System.Drawing.Point(156, 66);
            this.lblPressureAdjustment.Name = "lblPressureAdjustment";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 82);
            this.label95.Name = "label95";
            this.label95.Text = "Pressure change possible:";
            // 
            // lblPressureChangePossible
            // 
            this.lblPressureChangePossible.AutoSize = true;
            this.lblPressureChangePossible.Location = new System.Drawing.Point(156, 82);
            this.lblPressureChangePossible.Name = "lblPressureChangePossible";
            // 
            // grpDamage
            // 
            this.grpDamage.Controls.Add(this.label96);
            this.grpDamage.Controls.Add(this.lblDamageAero);
            this.grpDamage.Controls.Add(this.label97);
            this.grpDamage.Controls.Add(this.lblDamageSusp);
            this.grpDamage.Controls.Add(this.label98);
            this.grpDamage.Controls.Add(this.lblDamageDelay);
            this.grpDamage.Controls.Add(this.label99);
            this.grpDamage.Controls.Add(this.lblConcurRepair);
            this.grpDamage.Location = new System.Drawing.Point(3, 201);
            this.grpDamage.Name = "grpDamage";
            this.grpDamage.Size = new System.Drawing.Size(350, 88);
            this.grpDamage.TabIndex = 2;
            this.grpDamage.TabStop = false;
            this.grpDamage.Text = "Damage repair";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(6, 18);
            this.label96.Name = "label96";
            this.label96.Text = "Aero repair:";
            // 
            // lblDamageAero
            // 
            this.lblDamageAero.AutoSize = true;
            this.lblDamageAero.Location = new System.Drawing.Point(156, 18);
            this.lblDamageAero.Name = "lblDamageAero";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(6, 34);
            this.label97.Name = "label97";
            this.label97.Text = "Suspension repair:";
            // 
            // lblDamageSusp
            // 
            this.lblDamageSusp.AutoSize = true;
            this.lblDamageSusp.Location = new System.Drawing.Point(156, 34);
            this.lblDamageSusp.Name = "lblDamageSusp";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(6, 50);
            this.label98.Name = "label98";
            this.label98.Text = "Repair delay:";
            // 
            // lblDamageDelay
            // 
            this.lblDamageDelay.AutoSize = true;
            this.lblDamageDelay.Location = new System.Drawing.Point(156, 50);
            this.lblDamageDelay.Name = "lblDamageDelay";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(6, 66);
            this.label99.Name = "label99";
            this.label99.Text = "Concurrent repair:";
            // 
            // lblConcurRepair
            // 
            this.lblConcurRepair.AutoSize = true;
            this.lblConcurRepair.Location = new System.Drawing.Point(156, 66);
            this.lblConcurRepair.Name = "lblConcurRepair";
            // 
            // grpPitcrew
            // 
            this.grpPitcrew.Controls.Add(this.label100);
            this.grpPitcrew.Controls.Add(this.lblGiveup);
            this.grpPitcrew.Controls.Add(this.label101);
            this.grpPitcrew.Controls.Add(this.lblPreparation);
            this.grpPitcrew.Controls.Add(this.label102);
            this.grpPitcrew.Controls.Add(this.lblDelayMulti);
            this.grpPitcrew.Controls.Add(this.label103);
            this.grpPitcrew.Controls.Add(this.lblMaxDelay);
            this.grpPitcrew.Controls.Add(this.label104);
            this.grpPitcrew.Controls.Add(this.lblDriverswap);
            this.grpPitcrew.Controls.Add(this.label105);
            this.grpPitcrew.Controls.Add(this.lblConcurrentDriver);
            this.grpPitcrew.Location = new System.Drawing.Point(3, 292);
            this.grpPitcrew.Name = "grpPitcrew";
            this.grpPitcrew.Size = new System.Drawing.Size(350, 120);
            this.grpPitcrew.TabIndex = 3;
            this.grpPitcrew.TabStop = false;
            this.grpPitcrew.Text = "Pit crew";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 18);
            this.label100.Name = "label100";
            this.label100.Text = "Give up time:";
            // 
            // lblGiveup
            // 
            this.lblGiveup.AutoSize = true;
            this.lblGiveup.Location = new System.Drawing.Point(156, 18);
            this.lblGiveup.Name = "lblGiveup";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(6, 34);
            this.label101.Name = "label101";
            this.label101.Text = "Preparation:";
            // 
            // lblPreparation
            // 
            this.lblPreparation.AutoSize = true;
            this.lblPreparation.Location = new System.Drawing.Point(156, 34);
            this.lblPreparation.Name = "lblPreparation";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 50);
            this.label102.Name = "label102";
            this.label102.Text = "Delay multiplier:";
            // 
            // lblDelayMulti
            // 
            this.lblDelayMulti.AutoSize = true;
            this.lblDelayMulti.Location = new System.Drawing.Point(156, 50);
            this.lblDelayMulti.Name = "lblDelayMulti";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(6, 66);
            this.label103.Name = "label103";
            this.label103.Text = "Max delay:";
            // 
            // lblMaxDelay
            // 
            this.lblMaxDelay.AutoSize = true;
            this.lblMaxDelay.Location = new System.Drawing.Point(156, 66);
            this.lblMaxDelay.Name = "lblMaxDelay";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(6, 82);
            this.label104.Name = "label104";
            this.label104.Text = "Driver swap:";
            // 
            // lblDriverswap
            // 
            this.lblDriverswap.AutoSize = true;
            this.lblDriverswap.Location = new System.Drawing.Point(156, 82);
            this.lblDriverswap.Name = "lblDriverswap";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(6, 98);
            this.label105.Name = "label105";
            this.label105.Text = "Concurrent driver swap:";
            // 
            // lblConcurrentDriver
            // 
            this.lblConcurrentDriver.AutoSize = true;
            this.lblConcurrentDriver.Location = new System.Drawing.Point(156, 98);
            this.lblConcurrentDriver.Name = "lblConcurrentDriver";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(9, 422);
            this.label66.Name = "label66";
            this.label66.Text = "Refuel and tyre change at once:";
            // 
            // lblConcurrent
            // 
            this.lblConcurrent.AutoSize = true;
            this.lblConcurrent.Location = new System.Drawing.Point(174, 422);
            this.lblConcurrent.Name = "lblConcurrent";
            // 
            // lblConcurrent2
            // 
            this.lblConcurrent2.AutoSize = true;
            this.lblConcurrent2.Location = new System.Drawing.Point(9, 438);
            this.lblConcurrent2.Name = "lblConcurrent2";
            this.lblConcurrent2.Text = "(both FuelTime and TireTime concurrent flags)";
            // 
            // grpAdjustments
            // 
            this.grpAdjustments.Controls.Add(this.label106);
            this.grpAdjustments.Controls.Add(this.lblFrontWing);
            this.grpAdjustments.Controls.Add(this.label107);
            this.grpAdjustments.Controls.Add(this.lblRearWing);
            this.grpAdjustments.Controls.Add(this.label108);
            this.grpAdjustments.Controls.Add(this.lblWedge);
            this.grpAdjustments.Controls.Add(this.label109);
            this.grpAdjustments.Controls.Add(this.lblRadiator);
            this.grpAdjustments.Controls.Add(this.label110);
            this.grpAdjustments.Controls.Add(this.lblTrackbar);
            this.grpAdjustments.Controls.Add(this.label111);
            this.grpAdjustments.Controls.Add(this.lblSpringRubber);
            this.grpAdjustments.Location = new System.Drawing.Point(359, 3);
            this.grpAdjustments.Name = "grpAdjustments";
            this.grpAdjustments.Size = new System.Drawing.Size(350, 120);
            this.grpAdjustments.TabIndex = 4;
            this.grpAdjustments.TabStop = false;
            this.grpAdjustments.Text = "Adjustments";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(6, 18);
            this.label106.Name = "label106";
            this.label106.Text = "Front wing:";
            // 
            // lblFrontWing
            // 
            this.lblFrontWing.AutoSize = true;
            this.lblFrontWing.Location = new System.Drawing.Point(156, 18);
            this.lblFrontWing.Name = "lblFrontWing";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(6, 34);
            this.label107.Name = "label107";
            this.label107.Text = "Rear wing:";
            // 
            // lblRearWing
            // 
            this.lblRearWing.AutoSize = true;
            this.lblRearWing.Location = new System.Drawing.Point(156, 34);
            this.lblRearWing.Name = "lblRearWing";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(6, 50);
            this.label108.Name = "label108";
            this.label108.Text = "Wedge:";
            // 
            // lblWedge
            // 
            this.lblWedge.AutoSize = true;
            this.lblWedge.Location = new System.Drawing.Point(156, 50);
            this.lblWedge.Name = "lblWedge";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(6, 66);
            this.label109.Name = "label109";
            this.label109.Text = "Radiator:";
            // 
            // lblRadiator
            // 
            this.lblRadiator.AutoSize = true;
            this.lblRadiator.Location = new System.Drawing.Point(156, 66);
            this.lblRadiator.Name = "lblRadiator";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(6, 82);
            this.label110.Name = "label110";
            this.label110.Text = "Track bar:";
            // 
            // lblTrackbar
            // 
            this.lblTrackbar.AutoSize = true;
            this.lblTrackbar.Location = new System.Drawing.Point(156, 82);
            this.lblTrackbar.Name = "lblTrackbar";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(6, 98);
            this.label111.Name = "label111";
            this.label111.Text = "Spring rubber:";
            // 
            // lblSpringRubber
            // 
            this.lblSpringRubber.AutoSize = true;
            this.lblSpringRubber.Location = new System.Drawing.Point(156, 98);
            this.lblSpringRubber.Name = "lblSpringRubber";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label112);
            this.groupBox5.Controls.Add(this.txtAmountFuel);
            this.groupBox5.Controls.Add(this.label113);
            this.groupBox5.Controls.Add(this.dropChangeTires);
            this.groupBox5.Controls.Add(this.chkAeroDamage);
            this.groupBox5.Controls.Add(this.chkSuspDamage);
            this.groupBox5.Controls.Add(this.chkFrontWing);
            this.groupBox5.Controls.Add(this.chkRearWing);
            this.groupBox5.Controls.Add(this.chkRadiatorTap);
            this.groupBox5.Controls.Add(this.chkWedge);
            this.groupBox5.Controls.Add(this.chkTrackbar);
            this.groupBox5.Controls.Add(this.chkDriverswap);
            this.groupBox5.Controls.Add(this.chkTirePressure);
            this.groupBox5.Controls.Add(this.chkSpringRubber);
            this.groupBox5.Controls.Add(this.chkPitStopManualOverwrite);
            this.groupBox5.Controls.Add(this.btnSimulatePitstop);
            this.groupBox5.Location = new System.Drawing.Point(359, 126);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(350, 226);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Pit stop simulation";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(6, 22);
            this.label112.Name = "label112";
            this.label112.Text = "Fuel (litres):";
            // 
            // txtAmountFuel
            // 
            this.txtAmountFuel.Location = new System.Drawing.Point(110, 19);
            this.txtAmountFuel.Name = "txtAmountFuel";
            this.txtAmountFuel.Size = new System.Drawing.Size(80, 20);
            this.txtAmountFuel.TabIndex = 0;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(6, 48);
            this.label113.Name = "label113";
            this.label113.Text = "Tyres to change:";
            // 
            // dropChangeTires
            // 
            this.dropChangeTires.Location = new System.Drawing.Point(110, 45);
            this.dropChangeTires.Name = "dropChangeTires";
            this.dropChangeTires.Size = new System.Drawing.Size(80, 21);
            this.dropChangeTires.TabIndex = 1;
            // 
            // chkAeroDamage
            // 
            this.chkAeroDamage.Location = new System.Drawing.Point(6, 74);
            this.chkAeroDamage.Name = "chkAeroDamage";
            this.chkAeroDamage.Size = new System.Drawing.Size(165, 17);
            this.chkAeroDamage.TabIndex = 2;
            this.chkAeroDamage.Text = "Aero damage";
            // 
            // chkSuspDamage
            // 
            this.chkSuspDamage.Location = new System.Drawing.Point(6, 94);
            this.chkSuspDamage.Name = "chkSuspDamage";
            this.chkSuspDamage.Size = new System.Drawing.Size(165, 17);
            this.chkSuspDamage.TabIndex = 3;
            this.chkSuspDamage.Text = "Suspension damage";
            // 
            // chkFrontWing
            // 
            this.chkFrontWing.Location = new System.Drawing.Point(6, 114);
            this.chkFrontWing.Name = "chkFrontWing";
            this.chkFrontWing.Size = new System.Drawing.Size(165, 17);
            this.chkFrontWing.TabIndex = 4;
            this.chkFrontWing.Text = "Front wing";
            // 
            // chkRearWing
            // 
            this.chkRearWing.Location = new System.Drawing.Point(6, 134);
            this.chkRearWing.Name = "chkRearWing";
            this.chkRearWing.Size = new System.Drawing.Size(165, 17);
            this.chkRearWing.TabIndex = 5;
            this.chkRearWing.Text = "Rear wing";
            // 
            // chkRadiatorTap
            // 
            this.chkRadiatorTap.Location = new System.Drawing.Point(6, 154);
            this.chkRadiatorTap.Name = "chkRadiatorTap";
            this.chkRadiatorTap.Size = new System.Drawing.Size(165, 17);
            this.chkRadiatorTap.TabIndex = 6;
            this.chkRadiatorTap.Text = "Radiator";
            // 
            // chkWedge
            // 
            this.chkWedge.Location = new System.Drawing.Point(6, 174);
            this.chkWedge.Name = "chkWedge";
            this.chkWedge.Size = new System.Drawing.Size(165, 17);
            this.chkWedge.TabIndex = 7;
            this.chkWedge.Text = "Wedge";
            // 
            // chkTrackbar
            // 
            this.chkTrackbar.Location = new System.Drawing.Point(176, 74);
            this.chkTrackbar.Name = "chkTrackbar";
            this.chkTrackbar.Size = new System.Drawing.Size(165, 17);
            this.chkTrackbar.TabIndex = 8;
            this.chkTrackbar.Text = "Track bar";
            // 
            // chkDriverswap
            // 
            this.chkDriverswap.Location = new System.Drawing.Point(176, 94);
            this.chkDriverswap.Name = "chkDriverswap";
            this.chkDriverswap.Size = new System.Drawing.Size(165, 17);
            this.chkDriverswap.TabIndex = 9;
            this.chkDriverswap.Text = "Driver swap";
            // 
            // chkTirePressure
            // 
            this.chkTirePressure.Location = new System.Drawing.Point(176, 114);
            this.chkTirePressure.Name = "chkTirePressure";
            this.chkTirePressure.Size = new System.Drawing.Size(165, 17);
            this.chkTirePressure.TabIndex = 10;
            this.chkTirePressure.Text = "Tyre pressure";
            // 
            // chkSpringRubber
            // 
            this.chkSpringRubber.Location = new System.Drawing.Point(176, 134);
            this.chkSpringRubber.Name = "chkSpringRubber";
            this.chkSpringRubber.Size = new System.Drawing.Size(165, 17);
            this.chkSpringRubber.TabIndex = 11;
            this.chkSpringRubber.Text = "Spring rubber";
            // 
            // chkPitStopManualOverwrite
            // 
            this.chkPitStopManualOverwrite.Location = new System.Drawing.Point(176, 154);
            this.chkPitStopManualOverwrite.Name = "chkPitStopManualOverwrite";
            this.chkPitStopManualOverwrite.Size = new System.Drawing.Size(165, 17);
            this.chkPitStopManualOverwrite.TabIndex = 12;
            this.chkPitStopManualOverwrite.Text = "Manual overwrite";
            this.chkPitStopManualOverwrite.CheckedChanged += new System.EventHandler(this.chkPitStopManualOverwrite_CheckedChanged);
            // 
            // btnSimulatePitstop
            // 
            this.btnSimulatePitstop.Location = new System.Drawing.Point(264, 196);
            this.btnSimulatePitstop.Name = "btnSimulatePitstop";
            this.btnSimulatePitstop.Size = new System.Drawing.Size(80, 23);
            this.btnSimulatePitstop.TabIndex = 13;
            this.btnSimulatePitstop.Text = "Simulate";
            this.btnSimulatePitstop.Click += new System.EventHandler(this.btnSimulatePitstop_Click);
            // 
            // grpPitResult
            // 
            this.grpPitResult.Controls.Add(this.label114);
            this.grpPitResult.Controls.Add(this.lblPitResultPreparation);
            this.grpPitResult.Controls.Add(this.label115);
            this.grpPitResult.Controls.Add(this.lblPitResultFuel);
            this.grpPitResult.Controls.Add(this.label116);
            this.grpPitResult.Controls.Add(this.lblPitResultTires);
            this.grpPitResult.Controls.Add(this.label117);
            this.grpPitResult.Controls.Add(this.lblPitResultAdjustments);
            this.grpPitResult.Controls.Add(this.label118);
            this.grpPitResult.Controls.Add(this.lblPitResultDamage);
            this.grpPitResult.Controls.Add(this.label119);
            this.grpPitResult.Controls.Add(this.lblPitResultDriver);
            this.grpPitResult.Controls.Add(this.label120);
            this.grpPitResult.Controls.Add(this.lblPitResultTotal);
            this.grpPitResult.Location = new System.Drawing.Point(359, 355);
            this.grpPitResult.Name = "grpPitResult";
            this.grpPitResult.Size = new System.Drawing.Size(350, 90);
            this.grpPitResult.TabIndex = 6;
            this.grpPitResult.TabStop = false;
            this.grpPitResult.Text = "Pit stop result";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(6, 18);
            this.label114.Name = "label114";
            this.label114.Text = "Preparation:";
            // 
            // lblPitResultPreparation
            // 
            this.lblPitResultPreparation.AutoSize = true;
            this.lblPitResultPreparation.Location = new System.Drawing.Point(86, 18);
            this.lblPitResultPreparation.Name = "lblPitResultPreparation";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(6, 34);
            this.label115.Name = "label115";
            this.label115.Text = "Fuel:";
            // 
            // lblPitResultFuel
            // 
            this.lblPitResultFuel.AutoSize = true;
            this.lblPitResultFuel.Location = new System.Drawing.Point(86, 34);
            this.lblPitResultFuel.Name = "lblPitResultFuel";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(6, 50);
            this.label116.Name = "label116";
            this.label116.Text = "Tyres:";
            // 
            // lblPitResultTires
            // 
            this.lblPitResultTires.AutoSize = true;
            this.lblPitResultTires.Location = new System.Drawing.Point(86, 50);
            this.lblPitResultTires.Name = "lblPitResultTires";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(6, 66);
            this.label117.Name = "label117";
            this.label117.Text = "Adjustments:";
            // 
            // lblPitResultAdjustments
            // 
            this.lblPitResultAdjustments.AutoSize = true;
            this.lblPitResultAdjustments.Location = new System.Drawing.Point(86, 66);
            this.lblPitResultAdjustments.Name = "lblPitResultAdjustments";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(180, 18);
            this.label118.Name = "label118";
            this.label118.Text = "Damage:";
            // 
            // lblPitResultDamage
            // 
            this.lblPitResultDamage.AutoSize = true;
            this.lblPitResultDamage.Location = new System.Drawing.Point(260, 18);
            this.lblPitResultDamage.Name = "lblPitResultDamage";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(180, 34);
            this.label119.Name = "label119";
            this.label119.Text = "Driver swap:";
            // 
            // lblPitResultDriver
            // 
            this.lblPitResultDriver.AutoSize = true;
            this.lblPitResultDriver.Location = new System.Drawing.Point(260, 34);
            this.lblPitResultDriver.Name = "lblPitResultDriver";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(180, 50);
            this.label120.Name = "label120";
            this.label120.Text = "Total:";
            // 
            // lblPitResultTotal
            // 
            this.lblPitResultTotal.AutoSize = true;
            this.lblPitResultTotal.Location = new System.Drawing.Point(260, 50);
            this.lblPitResultTotal.Name = "lblPitResultTotal";
            // 
            // tabSetupControl
            // 
            this.tabSetupControl.Controls.Add(this.btnDefaultSetup);
            this.tabSetupControl.Controls.Add(this.btnLoadSetup);
            this.tabSetupControl.Controls.Add(this.btnSaveSetup);
            this.tabSetupControl.Controls.Add(this.chkRealValues);
            this.tabSetupControl.AutoScroll = true;
            this.tabSetupControl.UseVisualStyleBackColor = true;
            this.tabSetupControl.Location = new System.Drawing.Point(4, 22);
            this.tabSetupControl.Name = "tabSetupControl";
            this.tabSetupControl.Size = new System.Drawing.Size(712, 488);
            this.tabSetupControl.TabIndex = 5;
            this.tabSetupControl.Text = "Setup";
            // 
            // btnDefaultSetup
            // 
            this.btnDefaultSetup.Location = new System.Drawing.Point(8, 8);
            this.btnDefaultSetup.Name = "btnDefaultSetup";
            this.btnDefaultSetup.Size = new System.Drawing.Size(90, 23);
            this.btnDefaultSetup.TabIndex = 0;
            this.btnDefaultSetup.Text = "Default";
            this.btnDefaultSetup.Click += new System.EventHandler(this.btnDefaultSetup_Click);
            // 
            // btnLoadSetup
            // 
            this.btnLoadSetup.Location = new System.Drawing.Point(104, 8);
            this.btnLoadSetup.Name = "btnLoadSetup";
            this.btnLoadSetup.Size = new System.Drawing.Size(90, 23);
            this.btnLoadSetup.TabIndex = 1;
            this.btnLoadSetup.Text = "Load setup";
            this.btnLoadSetup.Click += new System.EventHandler(this.btnLoadSetup_Click);
            // 
            // btnSaveSetup
            // 
            this.btnSaveSetup.Location = new System.Drawing.Point(200, 8);
            this.btnSaveSetup.Name = "btnSaveSetup";
            this.btnSaveSetup.Size = new System.Drawing.Size(90, 23);
            this.btnSaveSetup.TabIndex = 2;
            this.btnSaveSetup.Text = "Save setup";
            this.btnSaveSetup.Click += new System.EventHandler(this.btnSaveSetup_Click);
            // 
            // chkRealValues
            // 
            this.chkRealValues.Location = new System.Drawing.Point(300, 11);
            this.chkRealValues.Name = "chkRealValues";
            this.chkRealValues.Size = new System.Drawing.Size(130, 17);
            this.chkRealValues.TabIndex = 3;
            this.chkRealValues.Text = "Show real values";
            this.chkRealValues.CheckedChanged += new System.EventHandler(this.chkRealValues_CheckedChanged);
            // 
            // grpUpgrades
            // 
            this.grpUpgrades.Controls.Add(this.treeUpgrades);
            this.grpUpgrades.Location = new System.Drawing.Point(0, 602);
            this.grpUpgrades.Name = "grpUpgrades";
            this.grpUpgrades.Size = new System.Drawing.Size(720, 170);
            this.grpUpgrades.TabIndex = 3;
            this.grpUpgrades.TabStop = false;
            this.grpUpgrades.Text = "Upgrades";
            this.grpUpgrades.Visible = false;
            // 
            // treeUpgrades
            // 
            this.treeUpgrades.CheckBoxes = true;
            this.treeUpgrades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeUpgrades.Name = "treeUpgrades";
            this.treeUpgrades.TabIndex = 0;
            this.treeUpgrades.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeUpgrades_AfterCheck);
            // 
            // CarStat2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 600);
            this.Controls.Add(this.checkShowUpgrades);
            this.Controls.Add(this.caricon);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.grpUpgrades);
            this.Controls.Add(this.menuStrip2);
            this.MainMenuStrip = this.menuStrip2;
            this.Name = "CarStat2";
            this.Text = "CarStat 2.3";
            ((System.ComponentModel.ISupportInitialize)(this.caricon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.tabControlGeneral.ResumeLayout(false);
            this.grpTeam.ResumeLayout(false);
            this.tabEngineData.ResumeLayout(false);
            this.tabPageBrakes.ResumeLayout(false);
            this.grpFrontBrakes.ResumeLayout(false);
            this.grpRearBrakes.ResumeLayout(false);
            this.tabPageTires.ResumeLayout(false);
            this.tabTires.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grpCompound1.ResumeLayout(false);
            this.grpCompound2.ResumeLayout(false);
            this.grpCompound3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.grpCompound4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.grpThermal1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.grpThermal2.ResumeLayout(false);
            this.tabControlPitstop.ResumeLayout(false);
            this.grpRefueling.ResumeLayout(false);
            this.grpTireChange.ResumeLayout(false);
            this.grpDamage.ResumeLayout(false);
            this.grpPitcrew.ResumeLayout(false);
            this.grpAdjustments.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.grpPitResult.ResumeLayout(false);
            this.tabSetupControl.ResumeLayout(false);
            this.grpUpgrades.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.MenuStrip menuStrip2;
        internal System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem openVEHicleFileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem openTBCFileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem openVehicleSelectorToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem returnToCarStatSelectorToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem menuTemp;
        internal System.Windows.Forms.ToolStripMenuItem menuTorque;
        internal System.Windows.Forms.ToolStripMenuItem menuPower;
        internal System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem setupsManagerToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        internal System.Windows.Forms.CheckBox checkShowUpgrades;
        internal System.Windows.Forms.PictureBox caricon;
        internal System.Windows.Forms.TabControl tabs;
        internal System.Windows.Forms.TabPage tabControlGeneral;
        internal System.Windows.Forms.GroupBox grpTeam;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblNumber;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label lblTeam;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label lblDescription;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label lblDriver;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label lblEngine;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label lblManufacturer;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label lblFullTeam;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label lblFounded;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label lblHQ;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label lblStarts;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label lblPoles;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label lblWins;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label lblClass;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label lblCategory;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Label lblVEH;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label lblHDV;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label lblTBC;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label lblEngineINI;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label lblUpgradesINI;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label lblChassisINI;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label lblFrontTrackWidth;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label lblRearTrackWidth;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label lblRightWheelBase;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.Label lblLeftWheelBase;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.Label lblWeight;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.Label lblWeightDistribution;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label lblCG;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Label lblFuel;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label lblDrag;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label lblWheels;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.Label lblNumberGears;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.Label lblUpshift;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.Label lblDownshift;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Label lblSemiAuto;
        internal System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Label lblAntiStall;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.Label lblWheelRotation;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.Label lblLimiter;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Label lblStarter;
        internal System.Windows.Forms.Label label39;
        internal System.Windows.Forms.Label lblAntiRoll;
        internal System.Windows.Forms.Label label40;
        internal System.Windows.Forms.Label lblTrackbarFly;
        internal System.Windows.Forms.Label label41;
        internal System.Windows.Forms.Label lblTCLow;
        internal System.Windows.Forms.Label label42;
        internal System.Windows.Forms.Label lblTCHigh;
        internal System.Windows.Forms.Label label43;
        internal System.Windows.Forms.Label lblABSLow;
        internal System.Windows.Forms.Label label44;
        internal System.Windows.Forms.Label lblABSHigh;
        internal System.Windows.Forms.Label label45;
        internal System.Windows.Forms.Label lblSCLow;
        internal System.Windows.Forms.Label label46;
        internal System.Windows.Forms.Label lblSCHigh;
        internal System.Windows.Forms.Label label47;
        internal System.Windows.Forms.Label lblAutoShiftOne;
        internal System.Windows.Forms.Label label48;
        internal System.Windows.Forms.Label lblAutoShiftFull;
        internal System.Windows.Forms.Label label49;
        internal System.Windows.Forms.Label lblAutoPit;
        internal System.Windows.Forms.Label label50;
        internal System.Windows.Forms.Label lblAutoLift;
        internal System.Windows.Forms.Label label51;
        internal System.Windows.Forms.Label lblAutoBlip;
        internal System.Windows.Forms.TabPage tabEngineData;
        internal System.Windows.Forms.CheckBox chkEngineMixture;
        internal System.Windows.Forms.ComboBox cbFuelMixture;
        internal System.Windows.Forms.CheckBox chkBoostMapping;
        internal System.Windows.Forms.ComboBox cbBoostMapping;
        internal System.Windows.Forms.RadioButton radbAspNaturally;
        internal System.Windows.Forms.RadioButton radbAspTurbo;
        internal System.Windows.Forms.Label lblTurbo;
        internal System.Windows.Forms.CheckBox CheckEngineFriction;
        internal System.Windows.Forms.Button btnRescale;
        internal System.Windows.Forms.Label label52;
        internal System.Windows.Forms.Label lblAspiration;
        internal System.Windows.Forms.Label label53;
        internal System.Windows.Forms.Label lblPower;
        internal System.Windows.Forms.Label label54;
        internal System.Windows.Forms.Label lblTorque;
        internal System.Windows.Forms.Label label55;
        internal System.Windows.Forms.Label lblPowerWeight;
        internal System.Windows.Forms.Label label56;
        internal System.Windows.Forms.Label lblRevlimit;
        internal System.Windows.Forms.Label label57;
        internal System.Windows.Forms.Label lblTurboPressure;
        internal System.Windows.Forms.Label label58;
        internal System.Windows.Forms.Label lblOptimal;
        internal System.Windows.Forms.Label label59;
        internal System.Windows.Forms.Label lblSafeOil;
        internal System.Windows.Forms.Label label60;
        internal System.Windows.Forms.Label lblWearTemp;
        internal System.Windows.Forms.Label label61;
        internal System.Windows.Forms.Label lblLifetime;
        internal System.Windows.Forms.Label label62;
        internal System.Windows.Forms.Label lblLifetimeVar;
        internal System.Windows.Forms.Label label63;
        internal System.Windows.Forms.Label lblMaxrpm;
        internal System.Windows.Forms.Label label64;
        internal System.Windows.Forms.Label lblWearRPM;
        internal System.Windows.Forms.Label label65;
        internal System.Windows.Forms.Label lblEngineInertia;
        internal System.Windows.Forms.Label label67;
        internal System.Windows.Forms.Label lblFuelConsumtion;
        internal System.Windows.Forms.Label label68;
        internal System.Windows.Forms.Label lblFuelMaxPower;
        internal System.Windows.Forms.Label label69;
        internal System.Windows.Forms.Label lblFuelMaxTorque;
        internal System.Windows.Forms.Label label70;
        internal System.Windows.Forms.Label lblFuelMaxRPM;
        internal ZedGraph.ZedGraphControl zedEngine;
        internal System.Windows.Forms.TabPage tabPageBrakes;
        internal System.Windows.Forms.GroupBox grpFrontBrakes;
        internal System.Windows.Forms.Label label71;
        internal System.Windows.Forms.Label lblFrontBrakes;
        internal System.Windows.Forms.Label label72;
        internal System.Windows.Forms.Label lblFrontBrakeTorque;
        internal System.Windows.Forms.Label label73;
        internal System.Windows.Forms.Label lblFrontBrakeThick;
        internal System.Windows.Forms.Label label74;
        internal System.Windows.Forms.Label lblFrontBrakeFail;
        internal ZedGraph.ZedGraphControl zedBrakeFront;
        internal System.Windows.Forms.GroupBox grpRearBrakes;
        internal System.Windows.Forms.Label label75;
        internal System.Windows.Forms.Label lblRearBrakes;
        internal System.Windows.Forms.Label label76;
        internal System.Windows.Forms.Label lblRearBrakeTorque;
        internal System.Windows.Forms.Label label77;
        internal System.Windows.Forms.Label lblRearBrakeThick;
        internal System.Windows.Forms.Label label78;
        internal System.Windows.Forms.Label lblRearBrakeFail;
        internal ZedGraph.ZedGraphControl zedBrakeRear;
        internal System.Windows.Forms.Label label79;
        internal System.Windows.Forms.Label lblBrakeBias;
        internal System.Windows.Forms.TabPage tabPageTires;
        internal System.Windows.Forms.TabControl tabTires;
        internal System.Windows.Forms.TabPage tabPage1;
        internal System.Windows.Forms.CheckedListBox CheckCompounds1;
        internal System.Windows.Forms.GroupBox grpCompound1;
        internal System.Windows.Forms.Label labelTire1Mass;
        internal System.Windows.Forms.Label lblFrontTireMass;
        internal System.Windows.Forms.Label labelTire2Mass;
        internal System.Windows.Forms.Label lblRearTireMass;
        internal System.Windows.Forms.GroupBox grpCompound2;
        internal System.Windows.Forms.Label labelRim1;
        internal System.Windows.Forms.Label lblFrontTireRim;
        internal System.Windows.Forms.Label labelRim2;
        internal System.Windows.Forms.Label lblRearTireRim;
        internal System.Windows.Forms.GroupBox grpCompound3;
        internal System.Windows.Forms.Label label80;
        internal System.Windows.Forms.Label lblTireStartTemp;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.PictureBox pictureBox2;
        internal System.Windows.Forms.PictureBox pictureBox3;
        internal System.Windows.Forms.PictureBox pictureBox4;
        internal ZedGraph.ZedGraphControl zedWear;
        internal System.Windows.Forms.TabPage tabPage2;
        internal System.Windows.Forms.CheckedListBox CheckCompounds2;
        internal System.Windows.Forms.GroupBox grpCompound4;
        internal System.Windows.Forms.Label label81;
        internal System.Windows.Forms.Label lblTireTemp;
        internal ZedGraph.ZedGraphControl zedTireTemps;
        internal System.Windows.Forms.TabPage tabPage3;
        internal System.Windows.Forms.CheckedListBox CheckCompounds3;
        internal ZedGraph.ZedGraphControl zedTire;
        internal System.Windows.Forms.TabPage tabPage4;
        internal System.Windows.Forms.CheckedListBox CheckCompounds4;
        internal ZedGraph.ZedGraphControl zedTire2;
        internal System.Windows.Forms.TabPage tabPage5;
        internal System.Windows.Forms.CheckedListBox CheckCompounds5;
        internal System.Windows.Forms.GroupBox grpThermal1;
        internal System.Windows.Forms.Label label82;
        internal System.Windows.Forms.Label lblDegActivation;
        internal System.Windows.Forms.Label label83;
        internal System.Windows.Forms.Label lblDegHistoryStep;
        internal ZedGraph.ZedGraphControl zedThermal1;
        internal System.Windows.Forms.TabPage tabPage6;
        internal System.Windows.Forms.CheckedListBox CheckCompounds6;
        internal System.Windows.Forms.Label label84;
        internal System.Windows.Forms.TextBox txtCustomTemp;
        internal System.Windows.Forms.Label lblInvalidTemp;
        internal System.Windows.Forms.GroupBox grpThermal2;
        internal System.Windows.Forms.Label label85;
        internal System.Windows.Forms.Label lblDegActivation2;
        internal System.Windows.Forms.Label label86;
        internal System.Windows.Forms.Label lblDegHistoryStep2;
        internal ZedGraph.ZedGraphControl zedThermal2;
        internal System.Windows.Forms.TabPage tabControlPitstop;
        internal System.Windows.Forms.GroupBox grpRefueling;
        internal System.Windows.Forms.Label label87;
        internal System.Windows.Forms.Label lblFuelFillRate;
        internal System.Windows.Forms.Label label88;
        internal System.Windows.Forms.Label lblMaxFuelDelay;
        internal System.Windows.Forms.Label label89;
        internal System.Windows.Forms.Label lblNozzleInsertion;
        internal System.Windows.Forms.Label label90;
        internal System.Windows.Forms.Label lblNozzleRemoval;
        internal System.Windows.Forms.GroupBox grpTireChange;
        internal System.Windows.Forms.Label label91;
        internal System.Windows.Forms.Label lblChange2tires;
        internal System.Windows.Forms.Label label92;
        internal System.Windows.Forms.Label lblChange4tires;
        internal System.Windows.Forms.Label label93;
        internal System.Windows.Forms.Label lblDelayTirechange;
        internal System.Windows.Forms.Label label94;
        internal System.Windows.Forms.Label lblPressureAdjustment;
        internal System.Windows.Forms.Label label95;
        internal System.Windows.Forms.Label lblPressureChangePossible;
        internal System.Windows.Forms.GroupBox grpDamage;
        internal System.Windows.Forms.Label label96;
        internal System.Windows.Forms.Label lblDamageAero;
        internal System.Windows.Forms.Label label97;
        internal System.Windows.Forms.Label lblDamageSusp;
        internal System.Windows.Forms.Label label98;
        internal System.Windows.Forms.Label lblDamageDelay;
        internal System.Windows.Forms.Label label99;
        internal System.Windows.Forms.Label lblConcurRepair;
        internal System.Windows.Forms.GroupBox grpPitcrew;
        internal System.Windows.Forms.Label label100;
        internal System.Windows.Forms.Label lblGiveup;
        internal System.Windows.Forms.Label label101;
        internal System.Windows.Forms.Label lblPreparation;
        internal System.Windows.Forms.Label label102;
        internal System.Windows.Forms.Label lblDelayMulti;
        internal System.Windows.Forms.Label label103;
        internal System.Windows.Forms.Label lblMaxDelay;
        internal System.Windows.Forms.Label label104;
        internal System.Windows.Forms.Label lblDriverswap;
        internal System.Windows.Forms.Label label105;
        internal System.Windows.Forms.Label lblConcurrentDriver;
        internal System.Windows.Forms.Label label66;
        internal System.Windows.Forms.Label lblConcurrent;
        internal System.Windows.Forms.Label lblConcurrent2;
        internal System.Windows.Forms.GroupBox grpAdjustments;
        internal System.Windows.Forms.Label label106;
        internal System.Windows.Forms.Label lblFrontWing;
        internal System.Windows.Forms.Label label107;
        internal System.Windows.Forms.Label lblRearWing;
        internal System.Windows.Forms.Label label108;
        internal System.Windows.Forms.Label lblWedge;
        internal System.Windows.Forms.Label label109;
        internal System.Windows.Forms.Label lblRadiator;
        internal System.Windows.Forms.Label label110;
        internal System.Windows.Forms.Label lblTrackbar;
        internal System.Windows.Forms.Label label111;
        internal System.Windows.Forms.Label lblSpringRubber;
        internal System.Windows.Forms.GroupBox groupBox5;
        internal System.Windows.Forms.Label label112;
        internal System.Windows.Forms.TextBox txtAmountFuel;
        internal System.Windows.Forms.Label label113;
        internal System.Windows.Forms.ComboBox dropChangeTires;
        internal System.Windows.Forms.CheckBox chkAeroDamage;
        internal System.Windows.Forms.CheckBox chkSuspDamage;
        internal System.Windows.Forms.CheckBox chkFrontWing;
        internal System.Windows.Forms.CheckBox chkRearWing;
        internal System.Windows.Forms.CheckBox chkRadiatorTap;
        internal System.Windows.Forms.CheckBox chkWedge;
        internal System.Windows.Forms.CheckBox chkTrackbar;
        internal System.Windows.Forms.CheckBox chkDriverswap;
        internal System.Windows.Forms.CheckBox chkTirePressure;
        internal System.Windows.Forms.CheckBox chkSpringRubber;
        internal System.Windows.Forms.CheckBox chkPitStopManualOverwrite;
        internal System.Windows.Forms.Button btnSimulatePitstop;
        internal System.Windows.Forms.GroupBox grpPitResult;
        internal System.Windows.Forms.Label label114;
        internal System.Windows.Forms.Label lblPitResultPreparation;
        internal System.Windows.Forms.Label label115;
        internal System.Windows.Forms.Label lblPitResultFuel;
        internal System.Windows.Forms.Label label116;
        internal System.Windows.Forms.Label lblPitResultTires;
        internal System.Windows.Forms.Label label117;
        internal System.Windows.Forms.Label lblPitResultAdjustments;
        internal System.Windows.Forms.Label label118;
        internal System.Windows.Forms.Label lblPitResultDamage;
        internal System.Windows.Forms.Label label119;
        internal System.Windows.Forms.Label lblPitResultDriver;
        internal System.Windows.Forms.Label label120;
        internal System.Windows.Forms.Label lblPitResultTotal;
        internal System.Windows.Forms.TabPage tabSetupControl;
        internal System.Windows.Forms.Button btnDefaultSetup;
        internal System.Windows.Forms.Button btnLoadSetup;
        internal System.Windows.Forms.Button btnSaveSetup;
        internal System.Windows.Forms.CheckBox chkRealValues;
        internal System.Windows.Forms.GroupBox grpUpgrades;
        internal CarStat_2.MixedCheckBoxesTreeView treeUpgrades;
    }
}
