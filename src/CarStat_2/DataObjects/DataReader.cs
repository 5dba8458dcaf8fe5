using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Misc;
using System.Threading;

namespace CarStat_2.DataObjects
{
    /// <summary>
    /// Reads a vehicle's definition files into a CarData object, searching the vehicle tree and
    /// packed MAS archives; files pulled out of archives are extracted under a per-vehicle temp
    /// subfolder.
    /// </summary>
    public class DataReader
    {
        /// <summary>The Cardata object wich contains our datas.</summary>
        private CarData data;
        /// <summary>An inner variable.</summary>
        private bool onlyNonEncrypted;
        /// <summary>An inner variable.</summary>
        private string tempFolder;
        /// <summary>Taken while a file is extracted, and while a compound thread reads its TGM file,
        /// which another compound thread may be extracting again.</summary>
        private static readonly object extractionLock = new object();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="data">The CarData object which we are filling.</param>
        /// <param name="onlyNonEncrypted">flag to tell wether to only read the non-encypted files.</param>
        public DataReader(CarData data, bool onlyNonEncrypted)
        {
            this.data = data;
            this.onlyNonEncrypted = onlyNonEncrypted;
            // Each vehicle gets its own subfolder named after its VEH file, so extractions for
            // different vehicles do not overwrite each other; without a VEH path the shared temp
            // folder is used.
            if (data.VEHlocation != null)
            {
                //Move the temp file to a subfolder of the cache.
                this.tempFolder = Path.Combine(MiscFunctions.tempFolder, Path.GetFileNameWithoutExtension(data.VEHlocation));
            }
            else
            {
                this.tempFolder = MiscFunctions.tempFolder;
            }
        }

        /// <summary>
        /// A method to start reading all the files.
        /// </summary>
        /// <param name="newfile">A flag to tell if we want the program to check for a new version.</param>
        public void loadFiles(bool newfile)
        {
            //create the temp folders
            readFilePreparation();
            // Lets the UI process pending messages so the loading window stays responsive before
            // the blocking file reads begin.
            Application.DoEvents();

            //first read vehicle file.
            if (data.MASlocation != "" && data.MASlocation != null)
            {
                // With onlyNonEncrypted set, an encrypted VEH inside the archive aborts loading as
                // FileNotFoundException, the same exception the other encrypted cases raise.
                if (this.onlyNonEncrypted && MiscFunctions.CheckIfEncrypted(data.MASlocation, Path.GetFileName(data.VEHlocation)))
                {
                    throw new FileNotFoundException("File Encryted");
                }
                // The VEH file is read from its extracted copy in tempFolder, so extraction must
                // come before FileToList.
                MiscFunctions.ExtractMAS(data.MASlocation, Path.GetFileName(data.VEHlocation), tempFolder);
                data.VEHicleData.VEHfile = MiscFunctions.FileToList(Path.Combine(tempFolder, Path.GetFileName(data.VEHlocation)));
            }
            else
            {
                data.VEHicleData.VEHfile = MiscFunctions.FileToList(data.VEHlocation);
            }
            data.VEHicleData.Values = ListToDict(data.VEHicleData.VEHfile);

            //read Icon.
            new Thread(new ThreadStart(this.readIcon)){Name="IconThread-"+Thread.CurrentThread.Name}.Start();

            //search HDV file
            string filename = MiscFunctions.getProperty(data.VEHicleData.Values, "hdvehicle");
            // The hdvehicle value may omit its extension; for example "car1" becomes "car1.hdv". A
            // name that already contains ".hdv" anywhere is left alone.
            if (filename != null && !filename.ToLower().Contains(".hdv")) { filename = filename + ".hdv"; }
            string HDVfile = DirSearch(data.VehicleRoot, filename);
            // DirSearch returns the literal "encrypted" as a marker rather than a path, so it must
            // be checked before the result is stored as a location.
            if (HDVfile == "encrypted")
            {
                throw new FileNotFoundException("File Encryted");
            }
            data.HDVlocation = HDVfile;

            if (data.HDVlocation == null)
            {
                throw new Exception("HDV file not found. Try another vehicle file.");
            }

            data.HDVehicleData.HDVfile = MiscFunctions.FileToList(data.HDVlocation);
            // The HDV values must be parsed here, because readEngineMultipliers and the later
            // engine, tyre and gear readers all look up sections in them.
            data.HDVehicleData.Values = ListToMultiLevelDict(data.HDVehicleData.HDVfile);

            //Read engine and general gearing multipliers.
            readEngineMultipliers();

            //search Upgrades file
            string Upgradefilename = MiscFunctions.getProperty(data.VEHicleData.Values, "Upgrades");
            // "n/a" is treated like a missing property, so no upgrade search is made; a missing
            // upgrade file is not an error and just leaves UpgradeFile unset.
            if (Upgradefilename != "n/a" && Upgradefilename != null)
            {
                if (!Upgradefilename.ToLower().Contains(".ini")) { Upgradefilename = Upgradefilename + ".ini"; }
                data.Upgradelocation = DirSearch(data.VehicleRoot, Upgradefilename);
                if (data.Upgradelocation != null && File.Exists(data.Upgradelocation))
                {
                    data.UpgradeFile = MiscFunctions.FileToList(data.Upgradelocation);
                }
            }

        }
        /// <summary>
        /// A method to read the engine multiplier fields.
        /// </summary>
        private void readEngineMultipliers()
        {
            // Both multipliers start at 1 so a missing or "n/a" field leaves power and torque
            // unscaled; a value that is present but not numeric throws from Double.Parse.
            data.EngineData.GeneralTorqueMult = 1;
            data.EngineData.GeneralPowerMult = 1;

            string torquemult = MiscFunctions.getProperty(data.HDVehicleData.Values, "engine", "GeneralTorqueMult");
            if (torquemult != null && torquemult != "n/a")
            {
                data.EngineData.GeneralTorqueMult = Double.Parse(torquemult);
            }
            string powermult = MiscFunctions.getProperty(data.HDVehicleData.Values, "engine", "GeneralPowerMult");
            if (powermult != null && powermult != "n/a")
            {
                data.EngineData.GeneralPowerMult = Double.Parse(powermult);
            }
        }

        /// <summary>
        /// A method to read the engine file.
        /// </summary>
        internal void readEngineFile()
        {
            string enginefilename = MiscFunctions.getProperty(data.HDVehicleData.Values, "engine", "Normal");
            // Path.GetExtension throws on a null name, so an HDV without an engine "Normal" entry
            // fails here rather than at the search.
            if (Path.GetExtension(enginefilename).ToLower() != ".ini") { enginefilename = enginefilename + ".ini"; }
            string engine = DirSearch(data.VehicleRoot, enginefilename);
            if (engine == "encrypted")
            {
                throw new FileNotFoundException("File Encryted");
            }
            data.EngineFileLocation = engine;
            if (data.EngineFileLocation == null)
            {
                throw new Exception("Engine file not found. Try another vehicle file.");
            }
            data.EngineData.EngineFile = MiscFunctions.FileToList(data.EngineFileLocation);
            // Removes the engine file's own name from the first line, which would otherwise become
            // part of a key or value when the list is parsed.
            data.EngineData.EngineFile[0] = data.EngineData.EngineFile[0].Replace(Path.GetFileName(data.EngineFileLocation), "");
            data.EngineData.Values = ListToDict(data.EngineData.EngineFile);
        }
        /// <summary>
        /// A method to read the tires,
        /// </summary>
        internal void readTireFile()
        {
            this.readTireFile(false);
        }
        /// <summary>
        /// A method to read the tires, 
        /// </summary>
        /// <param name="OnlyTBC">A flag to skip searching for the tire file. Only usefull after an update</param>
        internal void readTireFile(bool OnlyTBC)
        {
            // With OnlyTBC set, the search is skipped and the Tyrelocation already stored is
            // reread, so it must have been set by an earlier full read.
            if (!OnlyTBC)
            {
                string tirefilename = MiscFunctions.getProperty(data.HDVehicleData.Values, "general", "TireBrand");
                if (Path.GetExtension(tirefilename).ToLower() != ".tbc") { tirefilename = tirefilename + ".tbc"; }
                string tire = DirSearch(data.VehicleRoot, tirefilename);
                if (tire == "encrypted")
                {
                    throw new FileNotFoundException("File Encryted");
                }
                data.Tyrelocation = tire;
                if (data.Tyrelocation == null)
                {
                    throw new Exception("Tyre file not found. Try another vehicle file.");
                }
            }

            data.TyreFile = MiscFunctions.FileToListChop(data.Tyrelocation); //[TIRE] deel eraf hakken.
            // The compounds are cleared first because a reread would otherwise fail on Add with a
            // duplicate compound name.
            data.TireCompounds.Clear();

            List<Thread> TyreDataReaderThreads = new List<Thread>();
            // An exception of a compound thread would end the program; it is thrown here instead.
            Exception compoundError = null;

            //Read [COMPOUND]'s
            for (int position = 0; position < data.TyreFile.Count; position++)
            {
                if (data.TyreFile[position].Contains("[COMPOUND]"))
                {
                    // Skips forward to the compound's name= line; a [COMPOUND] block with no name
                    // line runs past the end of the list and throws.
                    while (!data.TyreFile[position].ToLower().Contains("name=")) { position++; }
                    string compound = data.TyreFile[position];
                    compound = compound.Substring(compound.IndexOf('=') + 1).Replace("\"", "");

                    TireCompoundData TCD = new TireCompoundData(); //Create new Compound.
                    TCD.Compound = compound;

                    // One thread per compound reads that compound's TGM files; each thread writes
                    // only its own TireCompoundData, but all threads read the shared TyreFile
                    // list.
                    TireDataReader reader = new TireDataReader(data, position, TCD, onlyNonEncrypted, tempFolder);
                    ThreadStart TDRTS = () => { try { reader.readData(); } catch (Exception ex) { compoundError = ex; } };
                    Thread TDRT = new Thread(TDRTS);
                    TDRT.Name = "TireDataReading-"+TCD.Compound;
                    TDRT.Start();
                    TyreDataReaderThreads.Add(TDRT);

                    // Compound names must be unique in the file; a repeated name makes Add throw
                    // after that compound's thread has already started.
                    data.TireCompounds.Add(TCD.Compound, TCD);
                }
            }
            // All compound threads are joined so the tyre data is complete when this method
            // returns.
            foreach (Thread TDRT in TyreDataReaderThreads)
            {
                TDRT.Join();
            }
            if (compoundError != null)
            {
                throw compoundError;
            }
        }
        /// <summary>
        /// A private class for reading the tires.
        /// </summary>
        private class TireDataReader
        {
            /// <summary>The carData object.</summary>
            private CarData data;
            /// <summary>The start of the dataset for this tire</summary>
            private int startpoint;
            /// <summary>The tire date object for this instance.</summary>
            private TireCompoundData tire;
            /// <summary>An Inner Variable</summary>
            private bool onlyNonEncrypted;
            /// <summary>An inner variable</summary>
            private string tempFolder;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="data">Cardata</param>
            /// <param name="startpoint">the starting position</param>
            /// <param name="tire">the tire instance.</param>
            public TireDataReader(CarData data, int startpoint, TireCompoundData tire, bool onlyNonEncrypted, string tempFolder)
            {
                this.data = data;
                this.startpoint = startpoint;
                this.tire = tire;
                this.onlyNonEncrypted = onlyNonEncrypted;
                this.tempFolder = tempFolder;
            }
            /// <summary>
            /// A method to start reading the tires.
            /// </summary>
            public void readData()
            {
                //StartPosition
                for (int position = startpoint; position + 1 < data.TyreFile.Count && !data.TyreFile[position + 1].Contains("[COMPOUND]"); position++)
                {
                    string currentLine = data.TyreFile[position].ToLower().Trim();
                    // Only lines with a tyre position prefix (front, rear, all, left, right) point
                    // to a TGM file; any other line is skipped.
                    if (!currentLine.Contains("front:") && !currentLine.Contains("rear:") && !currentLine.Contains("all:") && !currentLine.Contains("left:") && !currentLine.Contains("right:"))
                    {
                        continue;
                    }
                    // The TGM line may come after other lines of the position, but the search stops
                    // at the end of this compound; a position without one ends the compound.
                    while (!data.TyreFile[position].ToLower().Contains("tgm="))
                    {
                        if (position + 1 >= data.TyreFile.Count || data.TyreFile[position + 1].Contains("[COMPOUND]"))
                        {
                            break;
                        }
                        position++;
                    }
                    if (!data.TyreFile[position].ToLower().Contains("tgm="))
                    {
                        break;
                    }
                    string tireLocation = null;
                    string filename = data.TyreFile[position].Substring(data.TyreFile[position].IndexOf("=") + 1).Replace("\"", "");
                    if (!filename.ToLower().EndsWith(".tgm"))
                    {
                        filename += ".TGM";
                    }
                    // Uses the static DirSearch because this nested class has no access to the
                    // outer instance's search settings.
                    tireLocation = DirSearch(data.VehicleRoot, filename, onlyNonEncrypted, tempFolder);

                    if (tireLocation == "encrypted")
                    {
                        throw new FileNotFoundException("File Encryted");
                    }

                    if (tireLocation != null)
                    {
                        List<string> tgmFile;
                        lock (extractionLock)
                        {
                            tgmFile = MiscFunctions.FileToListTGM(tireLocation);
                        }
                        Dictionary<string, Dictionary<string, string[]>> tgmValues = ListToMultiLevelDict(tgmFile);

                        // Adds the default TGM sections and keys that this file lacks, so later
                        // readers can find every expected key.
                        tgmValues = addDefaultValues(tgmValues, CarStat2.defaultTGM);

                        // "all:" sets both slots. Slot 1 holds front or right, slot 2 holds rear
                        // or left, and FrontRear records which pairing applies.
                        if (currentLine.Contains("front:") || currentLine.Contains("all:") || currentLine.Contains("right:"))
                        {
                            tire.TGMFile1 = tgmFile;
                            tire.TGMValues1 = tgmValues;
                        }
                        if (currentLine.Contains("rear:") || currentLine.Contains("all:") || currentLine.Contains("left:"))
                        {
                            tire.TGMFile2 = tgmFile;
                            tire.TGMValues2 = tgmValues;
                        }
                        if (currentLine.Contains("left:") || currentLine.Contains("right:"))
                        {
                            tire.FrontRear = false;
                        }
                        else
                        {
                            tire.FrontRear = true;
                        }
                    }
                }
                // When only one position was given, slot 2 reuses slot 1 so both slots are filled.
                if (tire.TGMFile2 == null)
                {
                    tire.TGMFile2 = tire.TGMFile1;
                    tire.TGMValues2 = tire.TGMValues1;
                }
            }
        }
        /// <summary>
        /// a method to read the icon file.
        /// </summary>
        private void readIcon()
        {
            string Ifilename = Path.Combine(Path.GetDirectoryName(this.data.VEHlocation), Path.GetFileNameWithoutExtension(this.data.VEHlocation) + "icon.dds");
            bool deletethis = false;
            if (this.data.MASlocation != "" && this.data.MASlocation != null)
            {
                // From an archive the icon is extracted to tempFolder and deleted afterwards; a
                // loose icon file next to the VEH is never deleted.
                MiscFunctions.ExtractMAS(data.MASlocation, Path.GetFileName(Ifilename), tempFolder);
                Ifilename = Path.Combine(this.tempFolder, Path.GetFileName(Ifilename));
                deletethis = true;
            }

            try
            {
                //tempfile
                string tempPath = Path.GetTempPath();
                Guid newguid = Guid.NewGuid();
                // A new GUID gives each converted bitmap a unique name in the system temp folder,
                // so concurrent loads cannot clash.
                string bmpPath = tempPath + newguid.ToString() + ".bmp";

                MiscFunctions.ConvertDDSToBMP(Ifilename, bmpPath);

                data.SetIcon(bmpPath);
            }
            catch
            {
                // Any failure to extract or convert leaves the vehicle without an icon instead of
                // stopping the load.
                data.SetIcon(null);
            }

            try
            {
                if (deletethis)
                {
                    File.Delete(Ifilename);
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Builds forward, final and reverse gears from the HDV DRIVELINE section. Any gear missing
        /// there is filled from the separate GearFile's GEAR_RATIOS and FINAL_DRIVE sections.
        /// </summary>
        internal void readGearRatios()
        {
            data.Gearing = new Gearing();
            bool calculatable = false;
            // ForwardGears is required; if it is missing or not numeric, int.Parse throws.
            int gearcount = int.Parse(MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "ForwardGears"));
            data.Gearing.ForwardGears = new Gearing.Gear[gearcount];
            for (int g = 0; g < data.Gearing.ForwardGears.Length; g++)
            {
                if (MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "Gear" + (g + 1) + "Range") != null
                    && MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "Gear" + (g + 1) + "Special") != null)
                {
                    Gearing.Gear gear = new Gearing.Gear();
                    gear.number = g + 1;
                    gear.offset = int.Parse(MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "Gear" + (g + 1) + "Range"));
                    // The third field of GearNRange gives the number of ratio steps, and the first
                    // field gives the offset.
                    gear.ratios = new Gearing.Ratio[int.Parse(MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "Gear" + (g + 1) + "Range", 2))];
                    for (int r = 0; r < gear.ratios.Length; r++)
                    {
                        gear.ratios[r] = this.getRatio("Gear" + (g + 1) + "Special", r, 0);
                    }
                    data.Gearing.ForwardGears[g] = gear;
                }
                else
                {
                    // A gear with no Range/Special pair is left null and marks that the gear file
                    // must be consulted.
                    calculatable = true;
                }
            }

            if (MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "FinalDriveRange") != null)
            {
                Gearing.Gear finalDrive = new Gearing.Gear();
                finalDrive.number = 0;
                finalDrive.offset = 0;
                finalDrive.ratios = new Gearing.Ratio[int.Parse(MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "FinalDriveRange", 2))];
                for (int r = 0; r < finalDrive.ratios.Length; r++)
                {
                    finalDrive.ratios[r] = this.getRatio("FinalDriveSpecial", r, 2);
                    // Each final drive step holds both the ratio from field offset 5 and its bevel
                    // from field offset 3 of the same FinalDriveSpecial entry.
                    finalDrive.ratios[r].Bevel = this.getRatio("FinalDriveSpecial", r, 1);
                }
                data.Gearing.FinalDrive = finalDrive;
            }
            else
            {
                calculatable = true;
            }

            if (MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "ReverseRange") != null)
            {
                Gearing.Gear reverseGear = new Gearing.Gear();
                reverseGear.number = -1;
                reverseGear.offset = 0;
                reverseGear.ratios = new Gearing.Ratio[int.Parse(MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "ReverseRange", 2))];
                for (int r = 0; r < reverseGear.ratios.Length; r++)
                {
                    reverseGear.ratios[r] = this.getRatio("ReverseSpecial", r, 0);
                }
                data.Gearing.ReverseGear = reverseGear;
            }
            else
            {
                calculatable = true;
            }

            if (calculatable)
            {
                string GEARfilename = MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "GearFile");
                if (!GEARfilename.ToLower().Contains(".ini"))
                {
                    GEARfilename = GEARfilename + ".ini";
                }
                // The gear file search starts from the VEH location, whereas the other files are
                // searched from VehicleRoot.
                data.Gearing.gearFileLoc = DirSearch(data.VEHlocation, GEARfilename);
                if (data.Gearing.gearFileLoc != null)
                {
                    List<string> gearFileComplete = MiscFunctions.FileToList(data.Gearing.gearFileLoc);
                    data.Gearing.gearFileValue = ListToMultiLevelDict(gearFileComplete);
                    if (data.Gearing.gearFileValue.ContainsKey("GEAR_RATIOS".ToLower()) && data.Gearing.gearFileValue["GEAR_RATIOS".ToLower()].ContainsKey("ratio"))
                    {
                        //for cars with common gearing in another file.
                        Gearing.Ratio[] _GearFileRatios = new Gearing.Ratio[data.Gearing.gearFileValue["GEAR_RATIOS".ToLower()]["ratio"].Length];
                        for (int i = 0; i < _GearFileRatios.Length; i++)
                        {
                            _GearFileRatios[i] = this.getRatio("ratio", i, 10);
                        }
                        for (int i = 0; i < data.Gearing.ForwardGears.Length; i++)
                        {
                            // Only empty slots take the shared gear file ratios, so gears defined
                            // in the HDV are never overwritten. All the filled gears share one
                            // ratio array.
                            if (data.Gearing.ForwardGears[i] == null) //because it overwrites them.
                            {
                                Gearing.Gear gear = new Gearing.Gear();
                                gear.number = i + 1;
                                gear.offset = 0;
                                gear.ratios = _GearFileRatios;
                                data.Gearing.ForwardGears[i] = gear;
                            }
                        }
                        if (data.Gearing.ReverseGear == null)
                        {
                            Gearing.Gear reverse = new Gearing.Gear();
                            reverse.number = -1;
                            reverse.offset = 0;
                            reverse.ratios = _GearFileRatios;
                            data.Gearing.ReverseGear = reverse;
                        }
                    }
                    if (data.Gearing.FinalDrive == null && data.Gearing.gearFileValue.ContainsKey("FINAL_DRIVE".ToLower()) && data.Gearing.gearFileValue["FINAL_DRIVE".ToLower()].ContainsKey("ratio"))
                    {
                        //for cars with common gearing in another file.
                        Gearing.Ratio _GearFileBevel = this.getRatio("bevel", 0, 11);
                        Gearing.Ratio[] _GearFileRatios = new Gearing.Ratio[data.Gearing.gearFileValue["FINAL_DRIVE".ToLower()]["ratio"].Length];
                        for (int i = 0; i < _GearFileRatios.Length; i++)
                        {
                            _GearFileRatios[i] = this.getRatio("ratio", i, 12);
                            _GearFileRatios[i].Bevel = _GearFileBevel;
                        }

                        Gearing.Gear finalDrive = new Gearing.Gear();
                        finalDrive.number = 0;
                        finalDrive.offset = 0;
                        finalDrive.ratios = _GearFileRatios;
                        data.Gearing.FinalDrive = finalDrive;
                    }
                }
            }

            data.Gearing.gearChange = MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "AllowGearingChanges") != "0";
            data.Gearing.finalDriveChange =  MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "AllowFinalDriveChanges") != "0";
            string fDsetting = MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "FinalDriveSetting");
            // TryParse writes 0 when the setting is missing; FinalDrive and ReverseGear must be
            // non-null here or this line throws.
            int.TryParse(fDsetting, out data.Gearing.FinalDrive.defaultSetting);
            string reverseSetting = MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "ReverseSetting");
            int.TryParse(reverseSetting, out data.Gearing.ReverseGear.defaultSetting);
            for (int i = 0; i < data.Gearing.ForwardGears.Length; i++)
            {
                string gearSetting = MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE" , "Gear" + (i + 1) + "Setting");
                int.TryParse(gearSetting, out data.Gearing.ForwardGears[i].defaultSetting);
            }

            // The reverse gear is built first so its setting can be read, and then dropped when
            // the car allows no reverse.
            if (MiscFunctions.getProperty(data.HDVehicleData.Values, "DRIVELINE", "AllowReverseAndNeutral") == "0")
            {
                data.Gearing.ReverseGear = null;
            }
        }

        /// <summary>
        /// A method to read a ratio and return it in the my Ratio structure.
        /// </summary>
        /// <param name="property">name of the property</param>
        /// <param name="segment">index of the value</param>
        /// <param name="mode">which entry and file to read, by the mode codes below</param>
        /// <returns>the gear at this segment in my custom class.</returns>
        private Gearing.Ratio getRatio(string property, int segment, int mode)
        {
            // Mode codes: 0 is a DRIVELINE gear or reverse, 1 is a final drive bevel, 2 is a final
            // drive ratio, 10 is GEAR_RATIOS and 11/12 are FINAL_DRIVE bevel and ratio in the gear
            // file.
            Gearing.Ratio ratio = new Gearing.Ratio();
            int offset = 3;
            if (mode == 2) { offset = 5; }
            else if (mode >= 10) { offset = 0; }
            string section = "DRIVELINE";
            if (mode == 10) { section = "GEAR_RATIOS"; }
            else if (mode == 11 || mode == 12) { section = "FINAL_DRIVE"; }
            if (mode < 10)
            {
                int counter = -1;
                int.TryParse(MiscFunctions.getProperty(data.HDVehicleData.Values, section, property, segment), out counter);
                // When the first field of the entry does not equal the index, the entries are
                // looked up by that first field; for example, the entry starting "3," is used for
                // segment 3.
                if (counter != segment && data.HDVehicleData.Values.ContainsKey(section.ToLower()) && data.HDVehicleData.Values[section.ToLower()].ContainsKey(property.ToLower()))
                {
                    string[] vals = data.HDVehicleData.Values[section.ToLower()][property.ToLower()];
                    if (vals != null || segment < vals.Length)
                    {
                        for (int i = 0; i < vals.Length; i++)
                        {
                            int gearNumber = -1;
                            int.TryParse(vals[i].Split(',')[0], out gearNumber);
                            if (gearNumber == segment)
                            {
                                segment = i;
                                break;
                            }
                        }
                    }
                }
            }

            Dictionary<string, Dictionary<string, string[]>> theDict = data.HDVehicleData.Values;
            if (mode >= 10) { theDict = data.Gearing.gearFileValue; }
            string basis = MiscFunctions.getProperty(theDict, section, property, segment, offset);
            string value = MiscFunctions.getProperty(theDict, section, property, segment, offset + 1);
            // Missing fields fall back to fixed ratios per mode: 14:32 for gears, 1:1 for bevels
            // and 9:31 for final drives.
            if ((basis == null || value == null))
            {
                if (mode >= 10)
                {
                    mode -= 10;
                }
                switch (mode)
                {
                    case 1:
                        basis = "1";
                        value = "1";
                        break;
                    case 0:
                        basis = "14";
                        value = "32";
                        break;
                    case 2:
                        basis = "9";
                        value = "31";
                        break;
                }

            }
            ratio.basis = int.Parse(basis);
            ratio.value = int.Parse(value);
            return ratio;
        }
        /// <summary>
        /// A method for reloading all informartion for whena new gearing kit is loaded.
        /// </summary>
        public void rereadForUpgrading()
        {
            // Steps in order: the temp folder must exist before the searches extract into it, and
            // the gear ratios use the HDV values the earlier reads rely on.
            this.readFilePreparation();
            this.readEngineFile();
            this.readTireFile();

            this.readGearRatios();

            // Deletes the whole shared temp folder, including the subfolders of every vehicle, not
            // just this one.
            readFileCleanup();
        }
        /// <summary>
        /// A method to convert a List of strings into a multi-dimensional dictionary where the header of the file is the key value for the first level,
        /// the singleline fields are the lookup values for the second level, and the values of these fields are returned in an array.
        /// </summary>
        /// <param name="list">List of strings where the readout information is in.</param>
        /// <returns>Returns a dictionary containing all the values from the file. Indexes are always in lowercase.</returns>
        public static Dictionary<string, Dictionary<string, string[]>> ListToMultiLevelDict(List<string> list)
        {
            Dictionary<string, Dictionary<string, string[]>> result = new Dictionary<string, Dictionary<string, string[]>>();

            // Lines before the first "[" header are skipped. Each section runs from the line after
            // its header up to the next header.
            int start = CycleTillNext(list, 0, '[') + 1; //Discount comments at the top.
            int next = CycleTillNext(list, start, '[');
            while (start < list.Count)
            {
                string key = list[start - 1].Split(']')[0].Replace("[", "").ToLower().Trim();
                Dictionary<string, string[]> value = new Dictionary<string, string[]>();
                // A header with no lines under it gets an empty dictionary, because ListToDict
                // throws on an empty range.
                if (start != next)
                {
                    value = ListToDict(list, start, next);
                }
                if (result.ContainsKey(key))
                {
                    // A repeated section header replaces the earlier one, so the last occurrence
                    // wins.
                    result[key] = value;
                }
                else
                {
                    result.Add(key, value);
                }
                start = next + 1;
                next = CycleTillNext(list, start, '[');
            }
            return result;
        }
        /// <summary>
        /// Method to cycle through a list of string to find the next occurance of a character starting from a-fter a given index.
        /// </summary>
        /// <param name="list">a list of strings</param>
        /// <param name="start">the index to start from</param>
        /// <param name="c">the character that we're looking for.</param>
        /// <returns>the index of this character or the size of the list when the character is not found.</returns>
        private static int CycleTillNext(List<string> list, int start, char c)
        {
            for (int position = start; position < list.Count; position++)
            {
                // A "[" inside a // comment does not count as a header.
                if (Regex.Split(list[position], "//")[0].Contains(c))
                {
                    return position;
                }
            }
            return list.Count;
        }

        /// <summary>
        /// A method to convert a list of strings into a dictionary. Uses ListToDict(List,int,int) for the actual converting.
        /// </summary>
        /// <param name="list">the list we want to convert</param>
        /// <returns>dictionary of strings, strings readout should always be stored as lowercase in dictionaries</returns>
        public static Dictionary<string, string[]> ListToDict(List<string> list)
        {
            return ListToDict(list, 0, list.Count);

        }

        /// <summary>
        /// A method to convert a list of strings into to a dictionary.
        /// </summary>
        /// <param name="list">The list to convert</param>
        /// <param name="startIndex">The index to start at</param>
        /// <param name="endIndex">The index to end at (this index is not included).</param>  
        /// <returns>Returns a dictionary containing all the values from the file. Indexes are always in lowercase.</returns>
        public static Dictionary<string, string[]> ListToDict(List<string> list, int startIndex, int endIndex)
        {
            // Note that list is checked for null after list.Count has been used.
            if (startIndex >= endIndex || endIndex > list.Count || startIndex < 0 || list == null)
            {
                throw new ArgumentException("Illegal Arguments used while creating a Dictionary");
            }
            Dictionary<string, string[]> res = new Dictionary<string, string[]>(endIndex - startIndex);
            for (int i = startIndex; i < endIndex; i++)
            {
                try
                {
                    string x = list.ElementAt(i); //Get line
                    //Remove whitespace
                    x = x.Replace("\t", " ").Trim();
                    //Some quickly hacked in change: ignore comments in URL's.
                    x = x.Replace("https://", "https:/ /").Replace("http://", "http:/ /");
                    x = x.Replace(@"\\", "//");
                    x = (Regex.Split(x, "//"))[0].Trim();
                    x = x.Replace("https:/ /", "https://").Replace("http:/ /", "http://");

                    if (x.Contains('='))
                    {
                        //Add to Dictionary
                        string key = x.Split('=')[0].Replace("*", "").ToLower();
                        string value = x.Substring(x.IndexOf('=') + 1);

                        value = prepareValue(value);

                        if (res.ContainsKey(key))
                        {

                            string[] orig = res[key];
                            string[] temp = new string[orig.Length + 1];
                            for (int j = 0; j < orig.Length; j++)
                            {
                                temp[j] = orig[j];
                            }
                            temp[temp.Length - 1] = value;
                            res[key] = temp;
                        }
                        else
                        {
                            res.Add(key, new string[] { value });
                        }
                    }
                    else if (x.ElementAt(0) == '[')
                    {
                        // Headers and "name:" lines are recorded with their line index as a marker
                        // value; a duplicate throws inside the try and the line is dropped.
                        res.Add(x.Trim().ToLower(), new string[] { "[TITLE]=" + i });
                    }
                    else if (x.Contains(":"))
                    {
                        res.Add(x.Substring(0, x.IndexOf(':')).Trim().ToLower(), new string[] { ":SUBCATIGORY:=" + i });
                    }
                }
                catch (Exception e)
                {
                    //JUST HANDLE, YO! and continue.
                }
            }
            return res;
        }
        /// <summary>
        /// Prepares a value for processing by removing excess information.
        /// </summary>
        /// <param name="value">the string to process</param>
        /// <returns>the string after processing</returns>
        public static string prepareValue(string value)
        {
            //Value preparation.
            value = value.Trim();
            // Removes the "( )" wrappers and quotes and turns ";" into ",". For example, "(1.0,
            // 2.0)" becomes "1.0, 2.0".
            if (value.IndexOf("\"(") == 0 && value.Contains(','))
            {
                value = value.Substring(value.IndexOf("\"(") + 1);
            }
            if (value.LastIndexOf(")\"") == value.Length - 2 && value.Contains(")\"") && value.Contains(','))
            {
                value = value.Substring(0, value.LastIndexOf(")\""));
            }
            while (value.Contains("(") && (!value.Contains("\"") || value.IndexOf("(") < value.IndexOf("\"")))
            {
                value = value.Substring(value.IndexOf("(") + 1);
            }
            while (value.Contains(")") && (!value.Contains("\"") || value.LastIndexOf(")") > value.LastIndexOf("\"")))
            {
                value = value.Substring(0, value.LastIndexOf(")"));
            }
            value = value.Replace("\"", "").Replace(';', ',').Trim();
            return value;
        }
        /// <summary>
        /// Method to add all the values that are defined in a default dictionary to a given dictionary. 
        /// </summary>
        /// <param name="dict">the dictionary in question</param>
        /// <param name="defaults">the default values</param>
        /// <returns>the dictionary in question with the default values set in it</returns>
        public static Dictionary<string, Dictionary<string, string[]>> addDefaultValues(Dictionary<string, Dictionary<string, string[]>> dict, Dictionary<string, Dictionary<string, string[]>> defaults)
        {
            // Fills in only what is absent; keys that already exist keep their values, and nested
            // sections are merged key by key.
            foreach (KeyValuePair<string, Dictionary<string, string[]>> d in defaults)
            {
                if (!dict.ContainsKey(d.Key))
                {
                    dict.Add(d.Key, d.Value);
                }
                else
                {
                    dict[d.Key] = addDefaultValues(dict[d.Key], d.Value);
                }
            }
            return dict;
        }
        /// <summary>
        /// Method to add all the values that are defined in a default dictionary to a given dictionary. 
        /// </summary>
        /// <param name="dict">the dictionary in question</param>
        /// <param name="defaults">the default values</param>
        /// <returns>the dictionary in question with the default values set in it</returns>
        public static Dictionary<string, string[]> addDefaultValues(Dictionary<string, string[]> dict, Dictionary<string, string[]> defaults)
        {
            foreach (KeyValuePair<string, string[]> d in defaults)
            {
                if (!dict.ContainsKey(d.Key))
                {
                    dict.Add(d.Key, d.Value);
                }
            }
            return dict;
        }
        /// <summary>
        /// A method to search for a filename in the directory tree.
        /// </summary>
        /// <param name="startdir">the directory to start in.</param>
        /// <param name="filename">the filename to search for.</param>
        /// <returns>the path to the requested file, if it cannot be found, it will return null.</returns>
        private string DirSearch(string startdir, string filename)
        {
            return DirSearch(startdir, filename, this.onlyNonEncrypted, this.tempFolder);
        }
        /// <summary>
        /// Static version of DirSearch(string:path,string:filename), does not use any other members of this object.
        /// </summary>
        /// <param name="startdir">the directory to start in.</param>
        /// <param name="filename">the filename to search for.</param>
        /// <param name="onlyNonEncrypted">wether to only return non-encoded files.</param>
        /// <returns>the path to the requested file, if it cannot be found, it will return null.</returns>
        private static String DirSearch(string startdir, string filename, bool onlyNonEncrypted, string tempfolder)
        {
            string currentDir;
            currentDir = null;
            if (filename == null || filename == "")
            {
                throw new ArgumentException("The Filename can not be null");
            }
            // Only the last part of a path given in a reference is searched for.
            if (filename.Contains(@"\"))
            {
                filename = filename.Substring(filename.LastIndexOf(@"\") + 1);
            }
            try
            {
                if (currentDir == null)
                {
                    currentDir = DirSearchIn(startdir, filename, onlyNonEncrypted, tempfolder);
                }
                // After the start directory, the search climbs up to five parent levels. Running
                // out of folder separators throws and is caught, so the result is what was found.
                string cDir = startdir.Substring(0,startdir.LastIndexOf(Path.DirectorySeparatorChar));
                for (int j = 0; currentDir == null && j < 5; j++)
                {
                    currentDir = DirSearchIn(cDir, filename, onlyNonEncrypted, tempfolder);
                    cDir = cDir.Substring(0, cDir.LastIndexOf(Path.DirectorySeparatorChar));
                }                
                //Step upwards in directory tree until hdv found or no more dirs.
                return currentDir;
            }
            catch (Exception e) //If directory not found, best handle.
            {
                Console.WriteLine(e.Message);
                return currentDir; //Return what was found, or null.
            }
        }
        /// <summary>
        /// Look in a given directory for a certain file.
        /// </summary>
        /// <param name="startdir">the directory to start at (and recursively go into).</param>
        /// <param name="filename">the filename to look for.</param>
        /// <param name="onlyNonEncrypted">wether to only return non-encrypted files.</param>
        /// <param name="tempFolder">the folder in wich to store temporary files</param>
        /// <returns>the path of the file. or null when it cant be found.</returns>
        private static string DirSearchIn(string startdir, string filename, bool onlyNonEncrypted, string tempFolder)
        {
            if (filename.Contains(@"\"))
            {
                filename = filename.Substring(filename.LastIndexOf(@"\") + 1);
            }
            try
            {
                //Eerst alle gewone files checken
                foreach (string f in Directory.GetFiles(startdir))
                {
                    //if file is wanted
                    if (Path.GetFileNameWithoutExtension(f).ToLower() == Path.Combine(startdir, filename).ToLower() || f.ToLower() == Path.Combine(startdir, filename).ToLower())
                    {
                        return f;
                    }
                    if (Path.GetExtension(f).ToLower() == (".MAS").ToLower())
                    {
                        string newfilename;
                        // A loose file in a directory is checked before the archives in it. The
                        // first archive holding the name is extracted and its temp path returned.
                        if ((newfilename = MiscFunctions.checkFileInMAS(f, filename)) != null)
                        {
                            if(onlyNonEncrypted && MiscFunctions.CheckIfEncrypted(f,newfilename))
                            {
                                // Returns the "encrypted" marker instead of a path; every caller
                                // must check for this marker.
                                return "encrypted";
                            }
                            lock (extractionLock)
                            {
                                MiscFunctions.ExtractMAS(f, newfilename, tempFolder);
                            }
                            return Path.Combine(tempFolder, newfilename);
                        }
                    }
                }
                //Subdirectories doorzoeken.
                {
                    string currentDir = null;
                    string[] subDirectories = Directory.GetDirectories(startdir);
                    // Subdirectories are searched depth first, stopping at the first hit.
                    for (int i = 0; i < subDirectories.Length && currentDir == null; i++)
                    {
                        currentDir = DirSearchIn(subDirectories[i], filename, onlyNonEncrypted, tempFolder);
                    }
                    return currentDir;
                }
            }
            catch (Exception e)
            {
                //encrypted toegang?? Niet toegevoegd om de uitzondering van de .MAS te handlen.
                Console.WriteLine(e.Message);
            }
            //Order do not return TIR=null on partial updates.
            return null;
        }

        private void readFilePreparation()
        {
            //Make subfolder of program settings named .tempFolder for extracting
            if (!Directory.Exists(MiscFunctions.tempFolder))
            {
                // The root temp folder is created hidden.
                Directory.CreateDirectory(MiscFunctions.tempFolder).Attributes = FileAttributes.Directory | FileAttributes.Hidden;
            }
            Directory.CreateDirectory(this.tempFolder);
        }
        /// <summary>
        /// Cleanup method used after the datafiles are read.
        /// </summary>
        public static void readFileCleanup()
        {
            //Delete extracted files.
            try
            {
                if (Directory.Exists(MiscFunctions.tempFolder))
                {
                    Directory.Delete(MiscFunctions.tempFolder, true);
                }
            }
            catch
            {
                //To ignore in case I am keeping the CarStat2 file open.
            }
        }
    }
}
