/*
 * Unit tests for the parsing and lookup helpers that read car files into section and key
 * dictionaries, find files on disk or inside MAS archives, and read gears and tyre compounds. Most
 * tests build a short list of file lines, parse it with DataReader.ListToDict or
 * ListToMultiLevelDict, and check a lookup or change against the result. The gear and tyre tests
 * work on the sample car folder from Ui.CarFolder. Tests that edit files do so in a Ui.TempCopy,
 * so the sample folder is never changed. ReadTyres must call readDefaults before it reads any
 * tyres.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using CarStat_2.DataObjects;
using Misc;
using Xunit;

namespace CarStat2.Tests
{
    /// <summary>
    /// The rules the readers rest on: parsing the files, finding them, reading values and gears.
    /// </summary>
    public class ReaderTests : UiTest
    {
        /// <summary>
        /// Keys are lower-cased, and the "*" suffix and trailing "//" comment are dropped. A
        /// section header stores "[TITLE]=" plus its index in the list (0 here), and "FRONT:"
        /// stores ":SUBCATIGORY:=" plus its index (5). A line without "=" adds nothing, which
        /// leaves five keys. A repeated key keeps each value in file order.
        /// </summary>
        [Fact]
        public void ListToDict_KeepsKeysLowerCaseAndRepeatsInOrder()
        {
            List<string> lines = new List<string> {
                "[ENGINE]", "Normal*=\"Car_Engine\"  // comment", "Pair=(1, 2)", "Pair=(3, 4)", "Url=http://x.org", "FRONT:", "no value" };
            Dictionary<string, string[]> dict = DataReader.ListToDict(lines);
            Assert.Equal("[TITLE]=0", dict["[engine]"][0]);
            Assert.Equal(new[] { "Car_Engine" }, dict["normal"]);
            Assert.Equal(new[] { "1, 2", "3, 4" }, dict["pair"]);
            Assert.Equal("http://x.org", dict["url"][0]);
            Assert.Equal(":SUBCATIGORY:=5", dict["front"][0]);
            Assert.Equal(5, dict.Count);
            // With the bounds 3 and 3 the call is expected to throw ArgumentException.
            Assert.Throws<ArgumentException>(() => DataReader.ListToDict(lines, 3, 3));
        }

        /// <summary>
        /// "Top=1" sits before any section and does not show up. Section names are lower-cased, and
        /// keys keep the order in which they were first seen. The second "[general]" merges into
        /// the first, so its Mass=900 replaces 1250. A header with no lines under it still gets an
        /// empty dictionary.
        /// </summary>
        [Fact]
        public void ListToMultiLevelDict_GroupsBySectionAndTheLastRepeatWins()
        {
            Dictionary<string, Dictionary<string, string[]>> dict = DataReader.ListToMultiLevelDict(new List<string> {
                "Top=1", "[GENERAL]", "Mass=1250", "[Empty]", "[general]", "Mass=900", "CG=0.3", "[PITMENU]", "Fuel=1" });
            Assert.Equal(new[] { "general", "empty", "pitmenu" }, dict.Keys);
            Assert.Equal("900", dict["general"]["mass"][0]);
            Assert.Empty(dict["empty"]);
            Assert.Equal("1", dict["pitmenu"]["fuel"][0]);
        }

        /// <summary>
        /// Each case shows one rule. Outer spaces and brackets go, quotes are removed but empty
        /// fields are kept, quotes around brackets are stripped together with them, and ";" becomes
        /// ",".
        /// </summary>
        [Theory]
        [InlineData(" (0.40, 0.005, 41) ", "0.40, 0.005, 41")]
        [InlineData("\"SampleGT, GT\"", "SampleGT, GT")]
        [InlineData("(0,\"Taped\")", "0,Taped")]
        [InlineData("(0,\"3.56\",\"\",1,1,9,32)", "0,3.56,,1,1,9,32")]
        [InlineData("\"(1.0, 2.0)\"", "1.0, 2.0")]
        [InlineData("(a;b)", "a,b")]
        public void PrepareValue_StripsBracketsAndQuotes(string value, string expected)
        {
            Assert.Equal(expected, DataReader.prepareValue(value));
        }

        // expected: a path below the sample car folder, "temp:" for a copy extracted from the MAS, or a marker
        [Theory]
        [InlineData("", "SampleGT_A.hdv", false, "SampleGT_A.hdv")]
        [InlineData("", "samplegt_a.HDV", false, "SampleGT_A.hdv")]
        [InlineData("NoSuchFolder", "Vehicles\\SampleGT_A_Engine.ini", false, "SampleGT_A_Engine.ini")]
        [InlineData("../..", "SampleGT_Gears.ini", false, "SampleGT_Gears.ini")]
        [InlineData("", "SampleGT_B.hdv", true, "temp:SampleGT_B.hdv")]
        [InlineData("", "SampleGT_B_Enc.veh", true, "encrypted")]
        [InlineData("", "SampleGT_B_Enc.veh", false, "temp:SampleGT_B_Enc.veh")]
        [InlineData("", "NoSuchFile.hdv", false, null)]
        public void DirSearch_FindsFilesInFoldersParentsAndMas(string start, string file, bool onlyNonEncrypted, string expected)
        {
            string temp = Path.Combine(MiscFunctions.tempFolder, "search");
            string startDir = Path.GetFullPath(Path.Combine(Ui.CarFolder, start));
            // DirSearch is reached by name through Ui.Call, with the temp folder it extracts into
            // as the last argument.
            string found = (string)Ui.Call(typeof(DataReader), "DirSearch", startDir, file, onlyNonEncrypted, temp);
            if (expected != null && expected.StartsWith("temp:"))
            {
                Assert.Equal(Path.Combine(temp, expected.Substring(5)), found);
                Assert.True(File.Exists(found));
            }
            else
                Assert.Equal(expected == null || expected == "encrypted" ? expected : Path.Combine(Ui.CarFolder, expected), found);
        }

        /// <summary>
        /// The key's suffix chooses the change: none sets the value, "*" multiplies (1250 × 2 =
        /// 2500), "+" adds (1250 + 50 = 1300) and "-" subtracts (1250 − 50 = 1200). A list is
        /// changed field by field, so (10, 20) + (1, 2) gives "11,22" and (-4, 2) + (1, 1) gives
        /// "-3,3". An unknown key is created with the plain value.
        /// </summary>
        [Theory]
        [InlineData("Mass", "1150", "mass", "1150")]
        [InlineData("Mass*", "2", "mass", "2500")]
        [InlineData("Mass+", "50", "mass", "1300")]
        [InlineData("Mass-", "50", "mass", "1200")]
        [InlineData("Pair+", "1,2", "pair", "11,22")]
        [InlineData("New", "7", "new", "7")]
        [InlineData("Neg+", "1,1", "neg", "-3,3")]
        public void ChangeParameter_SetsMultipliesAddsOrSubtracts(string key, string value, string changed, string expected)
        {
            Dictionary<string, Dictionary<string, string[]>> hdv = DataReader.ListToMultiLevelDict(new List<string> { "[GENERAL]", "Mass=1250", "Pair=(10, 20)", "Neg=(-4, 2)" });
            MiscFunctions.changeParameter(hdv, "General", key, value, 0);
            Assert.Equal(expected, hdv["general"][changed][0]);
        }

        /// <summary>
        /// This overload edits raw file lines under the named section and keeps their "Key=(a, b)"
        /// layout. A single value changes only the first field, so (-4, 20) + 1 gives (-3, 20).
        /// "MassMult" must stay untouched even though its name starts with "Mass".
        /// </summary>
        [Theory]
        [InlineData("Mass=900", 2, "Mass=900")]
        [InlineData("Pair+=(1, 1)", 3, "Pair=(-3, 21)")]
        [InlineData("Pair+=1", 3, "Pair=(-3, 20)")]
        [InlineData("Wing+=(0.5, 0.5)", 4, "Wing=(1.5, 2.5)")]
        public void ChangeParameter_OnFileLinesChangesOnlyTheKeysOwnFields(string change, int line, string expected)
        {
            List<string> file = new List<string> { "[GENERAL]", "MassMult=2", "Mass=1250", "Pair=(-4, 20)", "Wing=(1.0, 2.0)", "[NEXT]" };
            MiscFunctions.changeParameter("General", change, file);
            Assert.Equal(expected, file[line]);
            Assert.Equal("MassMult=2", file[1]);
        }

        /// <summary>
        /// The section and key match whatever their case. segment picks the occurrence of a
        /// repeated key and field picks the comma field within it, so occurrence 1, field 1 of Pair
        /// is "40". An index outside either range, or an unknown section, returns null. The "// kg"
        /// comment does not reach the value.
        /// </summary>
        [Theory]
        [InlineData("GENERAL", "MASS", 0, 0, "1250")]
        [InlineData("general", "pair", 1, 1, "40")]
        [InlineData("general", "pair", 2, 0, null)]
        [InlineData("general", "pair", 0, 2, null)]
        [InlineData("general", "pair", -1, 0, null)]
        [InlineData("nosuch", "mass", 0, 0, null)]
        public void GetProperty_PicksOccurrenceAndField(string section, string key, int segment, int field, string expected)
        {
            Dictionary<string, Dictionary<string, string[]>> hdv = DataReader.ListToMultiLevelDict(new List<string> { "[GENERAL]", "Mass=1250 // kg", "Pair=(10, 20)", "Pair=(30, 40)" });
            Assert.Equal(expected, MiscFunctions.getProperty(hdv, section, key, segment, field));
            // For segment 0 the overload without a segment must return the same value.
            if (segment == 0) Assert.Equal(expected, MiscFunctions.getProperty(hdv, section, key, field));
        }

        /// <summary>
        /// On raw tyre file lines the index counts from 1, and the last string argument limits the
        /// search to that compound. A missing key, or a field past the end, gives "n/a" rather than
        /// null.
        /// </summary>
        [Fact]
        public void GetProperty_OnTyreFileLinesCountsFromOneWithinTheCompound()
        {
            List<string> tbc = MiscFunctions.FileToListChop(Path.Combine(Ui.CarFolder, "SampleGT.tbc"));
            Assert.Equal("0.2286", MiscFunctions.getProperty(tbc, "Rim", 1, false, "Hard"));
            Assert.Equal("0.330", MiscFunctions.getProperty(tbc, "Rim", 2, true, "Hard"));
            Assert.Equal("25.0", MiscFunctions.getProperty(tbc, "Temperatures", 2, "Hard"));
            Assert.Equal("85.0", MiscFunctions.getProperty(tbc, "Temperatures", 1));
            Assert.Equal("n/a", MiscFunctions.getProperty(tbc, "Rim", 3));
            Assert.Equal("n/a", MiscFunctions.getProperty(tbc, "TotalMass", 1));
        }

        /// <summary>
        /// Range (0.0, 1.0, 5) makes five options. A Special entry replaces the text at its index
        /// (0 becomes "Taped") and can bring its own unit and value (index 4: "mm", 9.5). Index 7
        /// lies outside the range and is dropped. The other options show index + 1 as text but keep
        /// the index as value. A count of 0 still gives one setting. A missing key or section
        /// returns null.
        /// </summary>
        [Fact]
        public void GetSetupOption_BuildsTheValuesFromRangeSpecialAndSetting()
        {
            Dictionary<string, Dictionary<string, string[]>> hdv = DataReader.ListToMultiLevelDict(new List<string> {
                "[BODYAERO]", "RadiatorRange=(0.0, 1.0, 5)", "RadiatorSetting=2", "RadiatorSpecial=(0,\"Taped\")",
                "RadiatorSpecial=(4,\"Open\",\"mm\",9.5)", "RadiatorSpecial=(7,\"Off range\")", "FuelRange=(10.0, 1.0, 0)" });
            CarSetupOption radiator = MiscFunctions.getSetupOption(hdv, "BodyAero", "Radiator");
            Assert.Equal(new[] { "Taped", "2", "3", "4", "Open" }, radiator.AllOptions.Select(o => o.Text));
            Assert.Equal(new[] { 0, 1, 2, 3, 9.5 }, radiator.AllOptions.Select(o => o.Value));
            Assert.Equal("mm", radiator.AllOptions[4].Unit);
            Assert.Equal(2, radiator.DefaultSetting);
            Assert.True(radiator.hasSpecialText);
            CarSetupOption fuel = MiscFunctions.getSetupOption(hdv, "bodyaero", "Fuel");
            Assert.Equal(1, fuel.NumOfSettings);
            Assert.Equal(0, fuel.DefaultSetting);
            Assert.Null(MiscFunctions.getSetupOption(hdv, "bodyaero", "Wing"));
            Assert.Null(MiscFunctions.getSetupOption(hdv, "nosuch", "Radiator"));
        }

        /// <summary>
        /// An entry that is not in the MAS counts as not encrypted.
        /// </summary>
        [Theory]
        [InlineData("SampleGT_B.veh", false)]
        [InlineData("SampleGT_B_Enc.veh", true)]
        [InlineData("NotInTheMas.veh", false)]
        public void CheckIfEncrypted_TellsEncryptedEntries(string file, bool encrypted)
        {
            Assert.Equal(encrypted, MiscFunctions.CheckIfEncrypted(Path.Combine(Ui.CarFolder, "SampleGT_B.mas"), file));
        }

        /// <summary>
        /// Windows are 718 × 380 and fill the corners of the primary working area in the order
        /// top-left, top-right, bottom-left, bottom-right. Number 5 of 6 lands where 1 does.
        /// </summary>
        [Theory]
        [InlineData(0, false, false)]
        [InlineData(1, true, false)]
        [InlineData(2, false, true)]
        [InlineData(3, true, true)]
        [InlineData(5, true, false)]
        public void GetLocation_PutsFourWindowsInTheCorners(int number, bool right, bool bottom)
        {
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            Assert.Equal(new Point(right ? screen.Width - 718 : 0, bottom ? screen.Height - 380 : 0), MiscFunctions.getLocation(number, 6));
        }

        /// <summary>
        /// The distance runs from 0 to 1 over the table's five entries, so it is scaled by 4. 0.5
        /// gives index 2, which is 0.7. 0.125 gives index 0.5, halfway between 0 and 0.4, which is
        /// 0.2.
        /// </summary>
        [Theory]
        [InlineData(1.0, 1.0)]
        [InlineData(0.5, 0.7)]
        [InlineData(0.125, 0.2)]
        public void CalcValueInTable_InterpolatesBetweenEntries(double distance, double expected)
        {
            Assert.Equal(expected, MiscFunctions.calcValueInTable(new[] { 0, 0.4, 0.7, 0.9, 1.0 }, distance), 6);
        }

        // Car A takes final drive and reverse from SampleGT_Gears.ini, car B from its HDV's specials;
        // both take the forward gears (12 shared ratios) from the gear file.
        [Theory]
        [InlineData("SampleGT_A.veh", "", 31.0 / 9, 36.0 / 11)]
        [InlineData("SampleGT_B.veh", "SampleGT_B.mas", 32.0 / 9, 38.0 / 12)]
        public void ReadGearRatios_TakesTheHdvAndTheGearFile(string veh, string mas, double firstFinalDrive, double reverse)
        {
            // With an empty MASlocation only loose files in the car folder are read.
            CarData data = new CarData { VEHlocation = Path.Combine(Ui.CarFolder, veh), MASlocation = mas == "" ? "" : Path.Combine(Ui.CarFolder, mas) };
            DataReader reader = new DataReader(data, true);
            // loadFiles must run before readGearRatios, which reads from the loaded files.
            reader.loadFiles(true);
            reader.readGearRatios();
            Gearing g = data.Gearing;
            Assert.Equal(6, g.ForwardGears.Length);
            Assert.All(g.ForwardGears, gear => Assert.Equal(12, gear.ratios.Length));
            // Gear 1 defaults to ratio index 1, which is 35:12, and each following gear sits two
            // ratios higher.
            Assert.Equal(new[] { 1, 3, 5, 7, 9, 11 }, g.ForwardGears.Select(gear => gear.defaultSetting));
            Assert.Equal(35.0 / 12, g.ForwardGears[0].ratios[1].getDecimal(), 6);
            Assert.Equal(4, g.FinalDrive.ratios.Length);
            Assert.Equal(firstFinalDrive, g.FinalDrive.ratios[0].getDecimal(), 6);
            Assert.Equal(3.3, g.FinalDrive.ratios[g.FinalDrive.defaultSetting].getDecimal(), 6);
            Assert.Equal(reverse, g.ReverseGear.ratios[g.ReverseGear.defaultSetting].getDecimal(), 6);
            Assert.True(g.gearChange && g.finalDriveChange);
        }

        [Fact]
        public void ReadGearRatios_GearFileWithoutBevelTakesOneToOne()
        {
            using (Ui.TempCopy tmp = new Ui.TempCopy(Ui.CarFolder))
            {
                string gears = Path.Combine(tmp.Path, "SampleGT_Gears.ini");
                // Removing the bevel line must leave every final drive ratio with a bevel of 1.
                File.WriteAllText(gears, File.ReadAllText(gears).Replace("bevel=(1, 1)", ""));
                CarData data = new CarData { VEHlocation = Path.Combine(tmp.Path, "SampleGT_A.veh"), MASlocation = "" };
                DataReader reader = new DataReader(data, true);
                reader.loadFiles(true);
                reader.readGearRatios();
                Assert.Equal(1, data.Gearing.FinalDrive.ratios[0].Bevel.getDecimal(), 6);
            }
        }

        /// <summary>
        /// readDefaults must run first, and VehicleRoot is the tyre file's folder, where the TGM
        /// files are looked up.
        /// </summary>
        static CarData ReadTyres(string tbc)
        {
            Ui.Call(typeof(CarStat_2.CarStat2), "readDefaults");
            CarData data = new CarData { Tyrelocation = tbc, VehicleRoot = Path.GetDirectoryName(tbc) };
            new DataReader(data, false).readTireFile(true);
            return data;
        }

        // Soft: the front's TGM line comes after its rim, the rear has none (so it takes the front's);
        // Hard: the rear's TGM line is the file's last line.
        [Fact]
        public void ReadTireFile_TakesEachPositionsTgmLineWithinItsCompound()
        {
            using (Ui.TempCopy tmp = new Ui.TempCopy(Ui.CarFolder))
            {
                string tbc = Path.Combine(tmp.Path, "Order.tbc");
                File.WriteAllLines(tbc, new[] { "[COMPOUND]", "Name=\"Soft\"", "FRONT:", "Rim=(0.2286, 0.305)", "TGM=\"SampleGT_Soft_F.tgm\"", "REAR:", "Rim=(0.2286, 0.330)",
                    "[COMPOUND]", "Name=\"Hard\"", "FRONT:", "TGM=\"SampleGT_Hard_F.tgm\"", "REAR:", "TGM=\"SampleGT_Hard_R.tgm\"" });
                CarData data = ReadTyres(tbc);
                Func<string, List<string>> tgm = name => MiscFunctions.FileToListTGM(Path.Combine(tmp.Path, "SampleGT_" + name + ".tgm"));
                Assert.Equal(new[] { tgm("Soft_F"), tgm("Soft_F"), tgm("Hard_F"), tgm("Hard_R") },
                    new[] { data.TireCompounds["Soft"].TGMFile1, data.TireCompounds["Soft"].TGMFile2, data.TireCompounds["Hard"].TGMFile1, data.TireCompounds["Hard"].TGMFile2 });
            }
        }

        /// <summary>
        /// Twelve compounds name the same TGM, packed into a MAS next to the tyre file. Each
        /// compound must end up with the complete file, the same as reading the loose original.
        /// </summary>
        [Fact]
        public void ReadTireFile_CompoundsSharingAPackedTgmEachReadItWhole()
        {
            using (Ui.TempCopy tmp = new Ui.TempCopy())
            {
                string tgm = Path.Combine(Ui.CarFolder, "SampleGT_Soft_F.tgm");
                byte[] bytes = File.ReadAllBytes(tgm);
                using (ZipArchive mas = new ZipArchive(File.Create(Path.Combine(tmp.Path, "Tyres.mas")), ZipArchiveMode.Create))
                using (Stream entry = mas.CreateEntry("Shared.tgm").Open())
                    entry.Write(bytes, 0, bytes.Length);
                string tbc = Path.Combine(tmp.Path, "Shared.tbc");
                File.WriteAllLines(tbc, Enumerable.Range(1, 12).SelectMany(i => new[] { "[COMPOUND]", "Name=\"C" + i + "\"", "ALL:", "TGM=\"Shared.tgm\"", "Rim=(0.2286, 0.305)" }));
                CarData data = ReadTyres(tbc);
                Assert.Equal(12, data.TireCompounds.Count);
                Assert.All(data.TireCompounds.Values, c => Assert.Equal(MiscFunctions.FileToListTGM(tgm), c.TGMFile1));
            }
        }

        /// <summary>
        /// Each Report instance appends to log.txt in the working folder. The file is deleted
        /// before the test so the count starts at zero, and again afterwards.
        /// </summary>
        [Fact]
        public void Report_AppendsOneLinePerMessage()
        {
            File.Delete("log.txt");
            new CarStat1.Report().message("first");
            new CarStat1.Report().message("second");
            Assert.Equal(new[] { "first", "second" }, File.ReadAllLines("log.txt"));
            File.Delete("log.txt");
        }

        /// <summary>
        /// Setting Level alone leaves the upgrade empty. Any of the engine values makes it
        /// non-empty.
        /// </summary>
        [Theory]
        [InlineData(null, null, true)]
        [InlineData("Level", "Tuned", true)]
        [InlineData("NormalEngine", "Engine2", false)]
        [InlineData("PowerMulti", 1.1, false)]
        [InlineData("LifetimeVar", 10.0, false)]
        public void Upgrade_IsEmptyOnlyWithoutEngineValues(string property, object value, bool empty)
        {
            CarStat1.Upgrade upgrade = new CarStat1.Upgrade();
            // The property is set by name through reflection, so the names in the cases must match
            // Upgrade's properties exactly.
            if (property != null) typeof(CarStat1.Upgrade).GetProperty(property).SetValue(upgrade, value);
            Assert.Equal(empty, upgrade.IsEmpty());
        }
    }
}
