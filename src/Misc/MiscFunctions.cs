/*
 * Static helpers for vehicle data in plain text and MAS archives. One group lists, finds, extracts
 * and tests archive entries. Another turns text files into lists of lines with // comments removed
 * and writes them back. A third reads and edits key=value properties, held either in those line
 * lists or in nested dictionaries keyed by lowercase group and property names, and builds setup
 * options from Range, Caption, Special and Setting properties. preparePictureConversion writes the
 * FreeImage files into the working directory and deletePicutreConversionKit removes them; smaller
 * helpers convert units, interpolate values and pick window corners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using FreeImageAPI;
using MAS2Extract;

namespace Misc
{
    public static class MiscFunctions
    {
        /// <summary>
        /// A folder named temp beside the executable, computed once when the class is first used;
        /// CheckIfEncrypted extracts into it, and nothing in this class creates it.
        /// </summary>
        public static string tempFolder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "temp");

        /// <summary>
        /// Stores version as the string value AutoStart under HKCU\SOFTWARE\CarStat;
        /// Registry.SetValue creates the key when it is missing. Any failure is swallowed, so the
        /// caller never learns whether the value was saved.
        /// </summary>
        public static void RememberAutostart(string version)
        {
            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CarStat", "AutoStart", version);
            }
            catch { }
        }

        /// <summary>
        /// Writes the three FreeImage files from embedded resources, each only when no file of that
        /// name exists, so existing copies are never overwritten. The names are relative, so the
        /// files land in the current working directory, which need not be the executable folder
        /// that tempFolder uses.
        /// </summary>
        public static void preparePictureConversion()
        {
            if (!File.Exists("FreeImage.dll"))
            {
                File.WriteAllBytes("FreeImage.dll", Misc.Properties.Resources.FreeImage);
            }
            if (!File.Exists("FreeImage.h"))
            {
                File.WriteAllText("FreeImage.h", Misc.Properties.Resources.FreeImageH);
            }
            if (!File.Exists("FreeImage.lib"))
            {
                File.WriteAllBytes("FreeImage.lib", Misc.Properties.Resources.FreeImageLIB);
            }
        }

        /// <summary>
        /// Only the DLL deletion swallows exceptions; a failure to delete the header or library
        /// file reaches the caller.
        /// </summary>
        public static void deletePicutreConversionKit()
        {
            if (File.Exists("FreeImage.dll"))
            {
                try { File.Delete("FreeImage.dll"); }
                catch { }
            }
            if (File.Exists("FreeImage.h"))
            {
                File.Delete("FreeImage.h");
            }
            if (File.Exists("FreeImage.lib"))
            {
                File.Delete("FreeImage.lib");
            }
        }

        public static string ConvertDDSToBMP(string ddsFileToConvert, string savePath)
        {
            FIBITMAP bmp = FreeImage.Load(FREE_IMAGE_FORMAT.FIF_DDS, ddsFileToConvert, FREE_IMAGE_LOAD_FLAGS.DEFAULT);
            bool succes = FreeImage.Save(FREE_IMAGE_FORMAT.FIF_BMP, bmp, savePath, FREE_IMAGE_SAVE_FLAGS.DEFAULT);
            // The bitmap handle is released whether or not saving worked. The method returns
            // savePath on success and null otherwise, so callers test for null.
            FreeImage.Unload(bmp);
            return succes ? savePath : null;
        }

        //Use QuickBMS to extract the given file to destination
        public static void ExtractMAS(string MasFile, string fileToUnpack, string destination)
        {
            // Runs quickbms.exe with the script rfactor2.bms in a hidden window, both named
            // without a folder. The arguments are -Y, a -f filter naming the file to pull out, the
            // script, the archive and the destination folder, with each value in its own quotes.
            Process QuickBMSprocess = new Process();
            ProcessStartInfo QuickBMSStartInfo = new ProcessStartInfo();
            QuickBMSStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            QuickBMSStartInfo.FileName = "quickbms.exe";
            QuickBMSStartInfo.Arguments = "-Y -f \"" + QuoteSafe(fileToUnpack) + "\" rfactor2.bms \"" + QuoteSafe(MasFile) + "\" \"" + QuoteSafe(destination) + "\"";
            QuickBMSprocess.StartInfo = QuickBMSStartInfo;
            // Start throws when quickbms.exe cannot be launched; that exception is not caught here
            // and reaches the caller.
            QuickBMSprocess.Start();
            try
            {
                // Raising the priority boost can throw, for example once the process has already
                // exited; that failure is ignored and extraction goes on.
                QuickBMSprocess.PriorityBoostEnabled = true;
            }
            catch {}
            // Only an ArgumentException from waiting is reported, in a message box. The method
            // returns nothing, so callers see the outcome only in the destination folder.
            try
            {
                QuickBMSprocess.WaitForExit(); //Wait until QuickBMS is finished before doing anything else, avoids corruption.
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show("Error while extracting files.\nFailed to unpack: " + fileToUnpack + "\n"+ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Quotes cannot occur in file names; removing them keeps an argument inside its own quotes
        private static string QuoteSafe(string argument)
        {
            // A null argument is returned as is; otherwise every double quote is dropped, so a"b
            // becomes ab.
            return argument == null ? argument : argument.Replace("\"", "");
        }

        //Quick and dirty way to test if a vehicle file is encrypted.
        //Can be helped by adding some extras bytes in the detection method
        public static bool CheckIfEncrypted(string MasFile, string fileToUnpack)
        {
            // Looks for the first entry whose file name, ignoring any folder inside the archive,
            // equals fileToUnpack case-insensitively; only that entry is examined, and when no
            // entry matches the result is false.
            MAS2Reader decoder = new MAS2Reader(MasFile);
            foreach (MAS2File file in decoder.Files)
            {
                if (Path.GetFileName(file.Filename).ToLower() == fileToUnpack.ToLower())
                {
                    // Any exception while extracting or reading, including the all-empty case
                    // below, is treated as encrypted.
                    try
                    {
                        // The entry is written into tempFolder under the name fileToUnpack, then
                        // read back as text with StreamReader's default decoding.
                        decoder.ExtractFile(file, Path.Combine(MiscFunctions.tempFolder, fileToUnpack));
                        StreamReader sr = new StreamReader(Path.Combine(MiscFunctions.tempFolder, fileToUnpack));
                        string lineToTest = sr.ReadLine();
                        // Skips empty lines. When the file holds only empty lines, or nothing,
                        // ReadLine gives null and the loop ends; lineToTest.Length below then
                        // throws, and the catch returns true.
                        while (lineToTest == "")
                        {
                            lineToTest = sr.ReadLine();
                        }
                        // Copies the line's UTF-16 characters as raw memory, two bytes each, so
                        // each character is tested through both of its bytes. Plain 'A' gives 0x41
                        // and 0x00 and passes. Input bytes that are not valid text decode to
                        // U+FFFD, whose bytes 0xFD and 0xFF (253 and 255) exceed 250, so the file
                        // counts as encrypted.
                        byte[] bytes = new byte[lineToTest.Length * sizeof(char)];
                        System.Buffer.BlockCopy(lineToTest.ToCharArray(), 0, bytes, 0, bytes.Length);
                        foreach (byte b in bytes)
                        {
                            if (b > 250)
                            {//250 is a good point ASCII codes never go over 127 when encrypted they will go way over 250
                                sr.Close();
                                return true;
                            }
                        }
                        sr.Close();
                        break;
                    }
                    catch { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the full stored name of every entry whose lowercased extension equals extension
        /// exactly. The argument must therefore include the dot and be lowercase, such as ".veh";
        /// an empty list means nothing matched.
        /// </summary>
        public static List<string> getVehiclesFromMas(string MASlocatie, string extension)
        {
            List<string> vehicle = new List<string>();
            MAS2Reader decoder = new MAS2Reader(MASlocatie);
            foreach (MAS2File file in decoder.Files)
            {
                if (Path.GetExtension(file.Filename).ToLower() == extension)
                {
                    vehicle.Add(file.Filename);
                }
            }

            return vehicle;
        }

        /// <summary>
        /// Compares base name and extension separately and case-insensitively, ignoring any folder
        /// inside the archive. Returns the first matching entry's stored name, with its original
        /// case and folder, or null.
        /// </summary>
        public static string checkFileInMAS(string MASlocatie, string filename)
        {
            MAS2Reader decoder = new MAS2Reader(MASlocatie);
            foreach (MAS2File file in decoder.Files)
            {
                if (Path.GetFileNameWithoutExtension(file.Filename).ToLower() == Path.GetFileNameWithoutExtension(filename).ToLower() && Path.GetExtension(file.Filename).ToLower() == Path.GetExtension(filename).ToLower())
                {
                    return file.Filename;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first entry whose base name contains the base name of filename anywhere,
        /// case-insensitively; the extension of filename is ignored, so "body.dds" matches an entry
        /// "car_body_2.gmt". Null when nothing matches.
        /// </summary>
        public static string checkFilePrefixInMAS(string MASlocatie, string filename)
        {
            MAS2Reader decoder = new MAS2Reader(MASlocatie);
            foreach (MAS2File file in decoder.Files)
            {
                if (Path.GetFileNameWithoutExtension(file.Filename).ToLower().Contains(Path.GetFileNameWithoutExtension(filename).ToLower()))
                {
                    return file.Filename;
                }
            }
            return null;
        }

        /// <summary>
        /// Linear interpolation: distance 0 gives value1, 1 gives value2, and values outside 0..1
        /// extrapolate. For 10, 20 and 0.25, the difference 10 times 0.25 is added to 10, giving
        /// 12.5.
        /// </summary>
        public static double calcValueBetweenTwoValues(double value1, double value2, double distance)
        {
            double difference = value2 - value1;
            return value1 + (difference * distance);
        }

        /// <summary>
        /// Treats table as samples spaced evenly from distance 0 to 1. With five entries the
        /// spacing is 0.25, so distance 0.6 gives position 2.4 and the result lies 0.4 of the way
        /// from table[2] to table[3].
        /// </summary>
        public static double calcValueInTable(double[] table, double distance)
        {
            double spacing = 1.0 / (table.Length - 1);
            double difTableLocation = distance / spacing;
            // A whole-number position returns its entry directly, so distance 1 reads the last
            // entry rather than one past it. A one-entry table has infinite spacing, so any finite
            // distance lands on position 0. An empty table, or a distance that puts the position
            // beyond the last entry, throws.
            if ((int)difTableLocation == difTableLocation)
            {
                return table[(int)difTableLocation];
            }
            return calcValueBetweenTwoValues(table[(int)difTableLocation], table[(int)difTableLocation + 1], difTableLocation - (int)difTableLocation);
        }

        /// <summary>
        /// Leaves out lines that start with // after trimming and lines that are exactly empty; a
        /// line of only spaces survives and becomes an empty entry. Each kept line loses a trailing
        /// // comment and its outer whitespace.
        /// </summary>
        public static List<string> FileToList(string fileloc)
        {
            List<string> file = new List<string>();
            StreamReader fileip = new StreamReader(fileloc);
            string line;
            while ((line = fileip.ReadLine()) != null)
            {
                if (!line.Trim().StartsWith("//") && !line.Equals(""))
                {
                    line = line.Replace("https://", "https:/ /").Replace("http://", "http:/ /");
                    line = System.Text.RegularExpressions.Regex.Split(line, "//")[0].Trim();
                    line = line.Replace("https:/ /", "https://").Replace("http:/ /", "http://");
                    file.Add(line);
                }
            }
            fileip.Close();
            return file;
        }

        public static List<string> FileToList(Stream data)
        {
            List<string> file = new List<string>();
            StreamReader fileip = new StreamReader(data);
            string line;
            while ((line = fileip.ReadLine()) != null)
            {
                if (!line.Trim().StartsWith("//") && !line.Equals(""))
                {
                    if (line.Contains("//"))
                        line = line.Substring(0, line.IndexOf("//"));
                    file.Add(line);
                }
            }
            fileip.Close();
            return file;
        }

        //To read PitMenu.JSON completely
        public static List<string> FileToList(string fileloc, bool dontremove)
        {
            List<string> file = new List<string>();
            StreamReader fileip = new StreamReader(fileloc);
            string line;
            while ((line = fileip.ReadLine()) != null)
            {
                // With dontremove true every line is kept exactly as read; with false, comment
                // lines and empty lines are dropped but inline // comments stay.
                if(dontremove || (!line.Trim().StartsWith("//") && !line.Equals("")))
                    file.Add(line);
            }
            fileip.Close();
            return file;
        }

        //To get TGM up to [LOOKUPDATA]
        public static List<string> FileToListTGM(string fileloc)
        {
            // Filters and cuts comments like the Stream overload of FileToList, but stops reading
            // at the first [LOOKUPDATA] or [LOOKUPV2] header and keeps that header as the last
            // entry.
            List<string> file = new List<string>();
            StreamReader fileip = new StreamReader(fileloc);
            string line;
            while ((line = fileip.ReadLine()) != null)
            {
                if (!line.Trim().StartsWith("//") && !line.Equals(""))
                {
                    if (line.Contains("//"))
                        line = line.Substring(0, line.IndexOf("//"));
                    file.Add(line);
                }
                // The stop test runs on every line, after any inline comment was cut and ignoring
                // case: "[LookupData] // table" is kept as "[LookupData] " and ends reading.
                if (line.Trim().ToLower() == "[lookupdata]" || line.Trim().ToLower() == "[lookupv2]")
                    break;
            }
            fileip.Close();
            return file;
        }

        /// <summary>
        /// Stream form of the same reader; closing the reader closes data as well.
        /// </summary>
        public static List<string> FileToListTGM(Stream data)
        {
            List<string> file = new List<string>();
            StreamReader fileip = new StreamReader(data);
            string line;
            while ((line = fileip.ReadLine()) != null)
            {
                if (!line.Trim().StartsWith("//") && !line.Equals(""))
                {
                    if (line.Contains("//"))
                        line = line.Substring(0, line.IndexOf("//"));
                    file.Add(line);
                }
                if (line.Trim().ToLower() == "[lookupdata]" || line.Trim().ToLower() == "[lookupv2]")
                    break;
            }
            fileip.Close();
            return file;
        }

        /// <summary>
        /// Creates or overwrites fileloc and writes the entries one per line in list order, using
        /// StreamWriter's default UTF-8 encoding without a byte order mark.
        /// </summary>
        public static void ListToFile(List<string> file, string fileloc)
        {
            StreamWriter fileip = new StreamWriter(fileloc);
            for (int i = 0; i < file.Count; i++)
                fileip.WriteLine(file[i]);
            fileip.Close();
        }

        //Used to get x amount of set's from a file
        public static List<string> FileToListChop(string fileloc)
        {
            List<string> file = new List<string>();
            StreamReader fileip = new StreamReader(fileloc);
            string line;
            // Skips every line before the first one containing [COMPOUND], matched
            // case-sensitively, and keeps that line as the first entry. A file with no such line
            // makes ReadLine return null, and line.Contains throws.
            do
            {
                line = fileip.ReadLine();
            } while (!line.Contains("[COMPOUND]"));
            while (line != null)
            {
                // Inline comments are cut before the checks below, so a line that was only a
                // comment becomes empty and is dropped. A line of only spaces still passes and is
                // added as an empty entry after trimming.
                if (line.Contains("//"))
                {
                    line = line.Substring(0, line.IndexOf("//"));
                }
                if (!line.Trim().StartsWith("//") && !line.Equals(""))
                {
                    file.Add(line.Trim());
                }
                line = fileip.ReadLine();
            }
            fileip.Close();
            return file;
        }


        /// <summary>
        /// Treats time as seconds: whole hours, then whole minutes of what remains, with leftover
        /// seconds dropped. 3725.9 gives "1 hours, 2 minutes"; the unit words are always plural.
        /// </summary>
        public static string getTime(double time)
        {
            int hours = (int)(time) / 3600;
            int minutes = (int)((time - (hours * 3600)) / 60);
            return hours + " hours, " + minutes + " minutes";
        }

        /// <summary>
        /// Multiplies torque by rpm, divides by 9549 and truncates toward zero: 400 and 6000 give
        /// 2400000 / 9549 = 251.3, returned as 251.
        /// </summary>
        public static int torqueToHP(double torque, double rpm)
        {
            return (int)(torque * rpm / 9549);
        }

        /// <summary>
        /// Rounds to a whole number using Math.Round's default round-half-to-even: 100 gives 134.1,
        /// returned as 134.
        /// </summary>
        public static double kwToHP(double kw)
        {
            return Math.Round((kw * 1.341), 0);
        }

        /// <summary>
        /// Rounds to a whole number: 400 gives 295.02, returned as 295.
        /// </summary>
        public static double nmToLb(double nm)
        {
            return Math.Round((nm * 0.7375621), 0);
        }

        /// <summary>
        /// Rounds to one decimal: 200 gives 29.0075, returned as 29.0.
        /// </summary>
        public static double kpaToPSI(double kpa)
        {
            return Math.Round(kpa * 0.145037738, 1);
        }

        /// <summary>
        /// Rounds to a whole degree: 90 gives 194.
        /// </summary>
        public static double CelsiusToFahrenheit(double celsius)
        {
            return Math.Round(celsius * 1.8 + 32, 0);
        }

        /// <summary>
        /// Not rounded, unlike the conversions above: 300 gives about 26.85.
        /// </summary>
        public static double KelvinToCelsius(double kelvin)
        {
            return kelvin - 273.15;
        }

        public static double MetersToInches(double meters)
        {
            return meters * 39.3701;
        }

        /// <summary>
        /// Counts lines whose text before the first '=' is exactly TurboInertia. The match is
        /// case-sensitive and a space before '=' stops it, so "TurboInertia = 0.1" is not counted.
        /// </summary>
        public static int getTurboAmount(List<string> file)
        {
            int turboAmount = 0;
            foreach (string line in file)
            {
                if (line.Split('=')[0].Equals("TurboInertia"))
                {
                    turboAmount++;
                }
            }
            return turboAmount;
        }

        /// <summary>
        /// Lowercases only the section key, so the outer dictionary must hold lowercase keys. A
        /// missing section gives null; otherwise the inner overload decides.
        /// </summary>
        public static CarSetupOption getSetupOption(Dictionary<string, Dictionary<string, string[]>> dict, string sectionKey, string key)
        {
            sectionKey = sectionKey.ToLower();
            if (!dict.ContainsKey(sectionKey))
                return null;
            return getSetupOption(dict[sectionKey], key);
        }

        /// <summary>
        /// Reads &lt;key&gt;Range through getProperty as start, step and count, plus the optional
        /// &lt;key&gt;Caption, &lt;key&gt;Special and &lt;key&gt;Setting entries. A missing Range
        /// gives null, while a missing Caption only leaves Caption null.
        /// </summary>
        public static CarSetupOption getSetupOption(Dictionary<string, string[]> dict, string key)
        {
            CarSetupOption returnOption = new CarSetupOption();
            returnOption.Caption = getProperty(dict, key + "Caption", 0);
            if (!dict.ContainsKey((key + "Range").ToLower()))
                return null;
            returnOption.StartValue = double.Parse(getProperty(dict, key + "Range", 0));
            returnOption.StepSize = double.Parse(getProperty(dict, key + "Range", 1));
            // The count is parsed as a double and truncated, so "4.0" and "4.9" both give 4. A
            // negative count makes the array allocation below throw.
            returnOption.NumOfSettings = (int)double.Parse(getProperty(dict, key + "Range", 2));

            if (returnOption.NumOfSettings == 0)//Sometimes this happens, then just make it 1.
                returnOption.NumOfSettings = 1;
                
            returnOption.AllOptions = new CarSetupOption.SetupValue[returnOption.NumOfSettings];
            // Setting i gets the label i + 1 and the value start + step * i: a Range of "0.5,
            // 0.25, 4" yields labels 1 to 4 with the values 0.5, 0.75, 1.0 and 1.25.
            for (int i = 0; i < returnOption.NumOfSettings; i++)
            {
                CarSetupOption.SetupValue setupOption = new CarSetupOption.SetupValue();
               
                setupOption.Text = "" + (i + 1);
                setupOption.Value = returnOption.StartValue + returnOption.StepSize * i;
                returnOption.AllOptions[i] = setupOption;
            }
            returnOption.hasSpecialText = false;
            if (dict.ContainsKey((key + "Special").ToLower()))
            {
                // Each string stored under <key>Special has the form index, text, unit, value. The
                // index is parsed as a double and truncated, and indexes outside the settings are
                // ignored. Fields are not trimmed, so "2, 15,°,0.3" gives setting 2 the text "
                // 15", the unit "°" and the value 0.3.
                foreach (string line in dict[(key + "Special").ToLower()])
                {
                    string[] split = line.Split(',');
                    int result = (int)double.Parse(split[0]);

                    if (result >= 0 && result < returnOption.AllOptions.Length)
                    {
                        CarSetupOption.SetupValue set = returnOption.AllOptions[result];
                        // A non-empty unit field sets both the unit and the text, even when the
                        // text field is empty; otherwise only a non-empty text field changes the
                        // label. Either way hasSpecialText becomes true.
                        if (split.Length > 2 && split[2] != "" && split[2] != null)
                        {
                            set.Unit = split[2];
                            set.Unit = set.Unit.Replace("�", "°");
                            if (split[1] == null)
                                split[1] = "";
                            set.Text = split[1];
                            returnOption.hasSpecialText = true;
                        }
                        else if (split.Length > 1 && split[1] != "" && split[1] != null)
                        {
                            set.Text = split[1];
                            returnOption.hasSpecialText = true;
                        }
                        //Special overwrite value
                        double d = 0;
                        // A fourth field that parses as a number replaces the computed value; one
                        // that does not parse leaves the value as it was.
                        if (split.Length > 3 && split[3] != "" && split[3] != null && double.TryParse(split[3], out d))
                        {
                            set.Value = d;
                        }
                    }
                }
            }

            // The default index is the first field of <key>Setting, truncated, so "3.0" gives 3;
            // with no Setting entry the index is 0.
            string setting = getProperty(dict, key + "Setting", 0);
            if (setting == null)
            {
                returnOption.DefaultSetting = 0;
            }
            else
            {
                returnOption.DefaultSetting = (int)Convert.ToDouble(setting);
            }

            return returnOption;
        }

        /// <summary>
        /// Builds an option with one entry per [COMPOUND] line of the tyre file, in file order. The
        /// compound name goes into Unit, Text stays empty and every Value is 0.
        /// </summary>
        public static CarSetupOption getCompoundSetupOption(List<string> tyreFile)
        {
            CarSetupOption returnOption = new CarSetupOption();
            returnOption.StartValue = 0;
            returnOption.StepSize = 0;
            returnOption.hasSpecialText = true;
            returnOption.Caption = null;

            List<CarSetupOption.SetupValue> setupValues = new List<CarSetupOption.SetupValue>();
            for (int i = 0; i < tyreFile.Count; i++)
            {
                if (tyreFile[i].Contains("[COMPOUND]"))
                {
                    #region for each compound
                    // Moves the shared index forward to the next line containing name= in any
                    // case, so the outer loop resumes after that line. A [COMPOUND] with no such
                    // line after it runs the index past the end, which throws.
                    for (; !tyreFile[i].ToLower().Contains("name="); i++) ;
                    string line = tyreFile[i];
                    // Takes everything after the first '=' and removes double quotes without
                    // trimming: Name="Soft" gives Soft, and Name= "Soft" gives " Soft".
                    line = line.Substring(line.IndexOf('=') + 1).Replace("\"", "");
                    CarSetupOption.SetupValue setValue = new CarSetupOption.SetupValue();
                    setValue.Text = "";
                    setValue.Unit = line;
                    setValue.Value = 0;
                    setupValues.Add(setValue);
                    #endregion
                }
            }
            returnOption.AllOptions = setupValues.ToArray();
            returnOption.NumOfSettings = setupValues.Count;
            return returnOption;
        }

        /// <summary>
        /// Shorthand for the first field of the first stored string.
        /// </summary>
        public static string getProperty(Dictionary<string, Dictionary<string, string[]>> dict, string groupKey, string property)
        {
            return getProperty(dict, groupKey, property, 0, 0);
        }

        /// <summary>
        /// Shorthand for field value of the first stored string.
        /// </summary>
        public static string getProperty(Dictionary<string, Dictionary<string, string[]>> dict, string groupKey, string property, int value)
        {
            return getProperty(dict, groupKey, property, 0, value);
        }

        /// <summary>
        /// Looks up the lowercased group in the outer dictionary and passes the inner one on. A
        /// missing group passes null, which the inner overload turns into a null result, so both
        /// levels need lowercase keys.
        /// </summary>
        public static string getProperty(Dictionary<string, Dictionary<string, string[]>> dict, string groupKey, string property, int segment, int value)
        {
            groupKey = groupKey.ToLower();
            property = property.ToLower();
            if (dict == null)
                return null;
            Dictionary<string, string[]> innerDict = null;
            dict.TryGetValue(groupKey, out innerDict);
            return getProperty(innerDict, property, segment, value);
        }

        public static string getProperty(Dictionary<string, string[]> dict, string property)
        {
            return getProperty(dict, property, 0, 0);
        }

        public static string getProperty(Dictionary<string, string[]> dict, string property, int value)
        {
            return getProperty(dict, property, 0, value);
        }

        /// <summary>
        /// Returns field value of string number segment for property, or null when the dictionary,
        /// property, segment or field is missing. The string is cut at //, stripped of tabs and
        /// split on commas, and parentheses stay: "1.5,&lt;tab&gt;2.0 // note" with value 1 gives
        /// "2.0".
        /// </summary>
        public static string getProperty(Dictionary<string, string[]> dict, string property, int segment, int value)
        {
            property = property.ToLower();
            if (dict == null)
                return null;
            string[] arrayValue = null;
            dict.TryGetValue(property, out arrayValue);
            if (arrayValue == null)
                return null;
            if (segment >= arrayValue.Length || segment < 0)
                return null;

            string[] array = System.Text.RegularExpressions.Regex.Split(arrayValue[segment].Trim(), "//")[0].Replace("\t", "").Trim().Split(',');
            if (value >= array.Length || value < 0)
                return null;

            return array[value].Trim();
        }

        /// <summary>
        /// Returns a field of the first line whose key equals property, ignoring case. The key is
        /// the text before the first '=' or, on a line using *=, the text before *=. value is
        /// 1-based, so 1 picks the first comma-separated field, and it must be at least 1.
        /// </summary>
        public static string getProperty(List<string> file, string property, int value)
        {
            string theValue = null;
            value--;
            foreach (string line in file)
            {
                if (line.Split('=')[0].ToLower().Equals(property.ToLower()) || line.Split(new string[] { "*=" }, StringSplitOptions.None)[0].ToLower().Equals(property.ToLower()))
                {
                    // Uses only the text between the first and second '=' after cutting any //
                    // comment, with quotes and parentheses removed: "Mass=(1200.0, 0.5) // kg"
                    // with value 2 gives "0.5". A missing field, an empty result or no match gives
                    // "n/a".
                    theValue = System.Text.RegularExpressions.Regex.Split(line, "//")[0];
                    theValue = theValue.Split('=')[1];
                    theValue = theValue.Replace("\"", "");
                    theValue = theValue.Replace("(", "");
                    theValue = theValue.Replace(")", "");
                    string[] values = theValue.Split(',');
                    if(values.Length > value)
                        theValue = values[value];
                    else
                        theValue = "";
                    theValue = theValue.Trim().Trim();
                    break;
                }
            }
            if (theValue == null || theValue == "")
            {
                theValue = "n/a";
            }
            return theValue;
        }

        /// <summary>
        /// Matches the key exactly and case-sensitively, and returns the whole text between the
        /// first and second '=' without quotes or parentheses, commas kept: Name="A, B" gives "A,
        /// B". No match or an empty value gives "n/a".
        /// </summary>
        public static string getProperty(List<string> file, string property, int value, bool teaminf)
        {
            string theValue = null;
            value--;
            foreach (string line in file)
            {
                if (line.Split('=')[0].Equals(property))
                {
                    theValue = System.Text.RegularExpressions.Regex.Split(line, "//")[0];
                    theValue = theValue.Split('=')[1];
                    theValue = theValue.Replace("\"", "");
                    theValue = theValue.Replace("(", "");
                    theValue = theValue.Replace(")", "");
                    theValue = theValue.Trim();
                    break;
                }
            }
            if (theValue == null || theValue == "")
            {
                theValue = "n/a";
            }
            return theValue;
        }

        /// <summary>
        /// First finds a line containing Name="start" or Name=start, case-sensitively and as a
        /// substring, so "Soft" also stops at Name=Softer. The search for property starts on that
        /// line and may run past its block; if start is never found the search starts past the end
        /// and the result is "n/a".
        /// </summary>
        public static string getProperty(List<string> file, string property, int value, string start)
        {
            string theValue = null;
            value--;
            int startLoc = 0;
            for (; startLoc < file.Count; startLoc++)
                if (file[startLoc].Contains("Name=\"" + start + "\"") || file[startLoc].Contains("Name=" + start))
                    break;
            for (int i = startLoc; i < file.Count; i++)
            {
                string line = file[i];
                if (line.Split('=')[0].Equals(property))
                {
                    theValue = System.Text.RegularExpressions.Regex.Split(line, "//")[0];
                    theValue = theValue.Split('=')[1];
                    theValue = theValue.Replace("\"", "");
                    theValue = theValue.Replace("(", "");
                    theValue = theValue.Replace(")", "");
                    // value is 1-based; a field number outside the line's fields throws here
                    // rather than giving "n/a".
                    theValue = theValue.Split(',')[value];
                    theValue = theValue.Trim();
                    break;
                }
            }
            if (theValue == null || theValue == "")
            {
                theValue = "n/a";
            }
            return theValue;
        }

        /// <summary>
        /// Like the start overload, but after the Name line it moves to the first line, that line
        /// included, containing rear:, left: or all: when rear is true, or front:, right: or all:
        /// otherwise, ignoring case. The property search starts there, and with no such line the
        /// result is "n/a".
        /// </summary>
        public static string getProperty(List<string> file, string property, int value, bool rear, string start)
        {
            string theValue = null;
            value--;
            int startLoc = 0;
            for (; startLoc < file.Count; startLoc++)
                if (file[startLoc].Contains("Name=\"" + start + "\"") || file[startLoc].Contains("Name=" + start))
                    break;
            if (rear)
                for (; startLoc < file.Count && !(file[startLoc].ToLower().Contains("rear:") || file[startLoc].ToLower().Contains("left:") || file[startLoc].ToLower().Contains("all:")); startLoc++) ;
            else
                while (startLoc < file.Count && !(file[startLoc].ToLower().Contains("front:") || file[startLoc].ToLower().Contains("right:") || file[startLoc].ToLower().Contains("all:")))
                    startLoc++;
            for (int i = startLoc; i < file.Count; i++)
            {
                string line = file[i];
                if (line.Split('=')[0].Equals(property))
                {
                    theValue = System.Text.RegularExpressions.Regex.Split(line, "//")[0];
                    theValue = theValue.Split('=')[1];
                    theValue = theValue.Replace("\"", "");
                    theValue = theValue.Replace("(", "");
                    theValue = theValue.Replace(")", "");
                    theValue = theValue.Split(',')[value];
                    theValue = theValue.Trim();
                    break;
                }
            }
            if (theValue == null || theValue == "")
            {
                theValue = "n/a";
            }
            return theValue;
        }

        /// <summary>
        /// Like the start overload, except that start is matched as any substring of a line, and a
        /// field number outside the line's fields gives "n/a" instead of throwing; location is
        /// 1-based.
        /// </summary>
        public static string getPropertyBrakes(List<string> file, string property, int location, string start)
        {
            string theValue = null;
            location--;
            int startLoc = 0;
            for (; startLoc < file.Count; startLoc++)
                if (file[startLoc].Contains(start))
                    break;
            for (int i = startLoc; i < file.Count; i++)
            {
                string line = file[i];
                if (line.Split('=')[0].Equals(property))
                {
                    theValue = System.Text.RegularExpressions.Regex.Split(line, "//")[0];
                    theValue = theValue.Split('=')[1];
                    theValue = theValue.Replace("\"", "");
                    theValue = theValue.Replace("(", "");
                    theValue = theValue.Replace(")", "");
                    string[] parts = theValue.Split(',');
                    if (location >= parts.Length || location < 0)
                    {
                        theValue = "n/a";
                    }
                    else
                    {
                        theValue = parts[location];
                    }
                    theValue = theValue.Trim();
                    break;
                }
            }
            if (theValue == null || theValue == "")
            {
                theValue = "n/a";
            }
            return theValue;
        }

        /// <summary>
        /// Sets string number segment of a property. A trailing *, + or - on propertyKey makes
        /// value multiply, add to or subtract from the stored numbers instead of replacing them,
        /// and every occurrence of that character is removed from the key. A missing group changes
        /// nothing.
        /// </summary>
        public static void changeParameter(Dictionary<string, Dictionary<string, string[]>> dict, string groupKey, string propertyKey, string value, int segment)
        {
            groupKey = groupKey.ToLower().Trim();
            propertyKey = propertyKey.ToLower();
            Dictionary<string, string[]> innerDict = null;
            dict.TryGetValue(groupKey, out innerDict);
            if (innerDict == null)
                return;
            int control = 0;
            switch (propertyKey[propertyKey.Length - 1])
            {
                case '*':
                    control = 2;
                    propertyKey = propertyKey.Replace("*", "");
                    break;
                case '+':
                    control = 1;
                    propertyKey = propertyKey.Replace("+", "");
                    break;
                case '-':
                    control = -1;
                    propertyKey = propertyKey.Replace("-", "");
                    break;
            }
            propertyKey = propertyKey.Trim();
            // A property not yet in the group is added with value as its only string, whatever
            // segment and operator were given.
            if (innerDict.ContainsKey(propertyKey))
            {
                // A segment past the end grows the array to segment + 1 and copies the old strings
                // over; the new slots start as null.
                if (innerDict[propertyKey].Length <= segment)
                {
                    string[] innerItems = new string[segment + 1];
                    for(int i = 0; i < innerDict[propertyKey].Length; i++)
                    {
                        innerItems[i] = innerDict[propertyKey][i];
                    }
                    innerDict[propertyKey] = innerItems;
                }
                if (control != 0)
                {
                    // Works field by field over the shorter of the stored and the given comma
                    // lists, reading numbers with getNumberFromString, and drops fields beyond the
                    // shorter list. Stored "1.0, 2.0, 3.0" with key x+ and value "0.5,1" becomes
                    // "1.5,3".
                    string[] orgArray = innerDict[propertyKey][segment].Split(',');
                    string[] newArray = value.Split(',');
                    value = "";
                    for (int i = 0; i < orgArray.Length && i < newArray.Length; i++)
                    {
                        double n1 = getNumberFromString(orgArray[i]);
                        double n2 = getNumberFromString(newArray[i]);
                        if (control == 2)
                            n1 = n1 * n2;
                        else
                            n1 += n2 * control;
                        value += n1;

                        if (i + 1 != orgArray.Length && i + 1 != newArray.Length)
                            value += ",";
                    }
                }
                innerDict[propertyKey][segment] = value;
            }
            else
                innerDict.Add(propertyKey, new string[] { value });
        }

        /// <summary>
        /// Edits the first line after the first line containing section, case-insensitively. A line
        /// holding the key is changed; reaching the next "[...]" header or the last line inserts
        /// newParameter there. A section that is not there changes nothing.
        /// </summary>
        public static void changeParameter(string section, string newParameter, List<string> file)
        {
            newParameter = newParameter.Trim();
            section = section.Trim();
            if (newParameter.Trim() == "")
                return;
            int location = 0;
            for (; location < file.Count; location++)
            {
                if (file[location].ToLower().Contains(section.ToLower()))
                    break;
            }
            // When the section is on the last line, location becomes file.Count and the parameter
            // search below reads past the end and throws.
            if (location == file.Count)
                return;
            location++;
            // newParameter must contain '='. The key is the text before it, or before -=, +=, or
            // *=; *= is checked last, so it wins when several appear. "Pressure+=0.25" gives the
            // key Pressure.
            string parameter = newParameter.Substring(0, newParameter.IndexOf("="));
            if (newParameter.Contains("-="))
            {
                parameter = newParameter.Substring(0, newParameter.IndexOf("-="));
            }
            if (newParameter.Contains("+="))
            {
                parameter = newParameter.Substring(0, newParameter.IndexOf("+="));
            }
            if (newParameter.Contains("*="))
            {
                parameter = newParameter.Substring(0, newParameter.IndexOf("*="));
            }
            //Find the parameter!
            while (file[location].Split('=')[0].Trim() != parameter.Trim())
            {
                // These tests come after the key test, so a matching key on the last line is still
                // found. Otherwise the parameter is inserted before the header or before the last
                // line, which pushes that line down.
                if ((file[location].Contains("[") && file[location].Contains("]")) || location == file.Count - 1)
                {
                    file.Insert(location, newParameter);
                    return;
                }
                location++;
            }

            if (newParameter.Contains("-=") || newParameter.Contains("+=") || newParameter.Contains("*="))
            {
                // Both whole lines are split on commas, so field 0 still holds the key and
                // operator, and getNumberFromString skips past the '='. Old "Pressure=(1.5, 2.0)"
                // with "Pressure+=0.25,0.5" gives 1.75 and 2.5.
                string[] oldValues = file[location].Split(',');
                string[] newValues = newParameter.Split(',');

                if (oldValues.Length >= 1)
                {
                    // Fields the change does not have keep their old text.
                    for (int i = 0; i < oldValues.Length && i < newValues.Length; i++)
                    {
                        double num = getNumberFromString(oldValues[i]);
                        double numChange = getNumberFromString(newValues[i]);
                        double result = 0;
                        if (newParameter.Contains("-="))
                        {
                            result = num - numChange;
                        }
                        else if (newParameter.Contains("+="))
                        {
                            result = num + numChange;
                        }
                        else if (newParameter.Contains("*="))
                        {
                            result = num * numChange;
                        }
                        // Each field keeps its own text, with only the old number (as written after
                        // any '=') replaced by the result.
                        int start = oldValues[i].IndexOf('=') + 1;
                        // Replaces only the first run of digits and dots, with an optional minus,
                        // after any '=', so brackets and spacing survive: "Pressure=(1.75" and "
                        // 2.5)" are joined back as "Pressure=(1.75, 2.5)". A field with no number
                        // is left as it was.
                        oldValues[i] = oldValues[i].Substring(0, start) + new Regex(@"-?[\d.]+").Replace(oldValues[i].Substring(start), result.ToString(), 1);
                    }

                    file[location] = "";

                    foreach (string segment in oldValues)
                    {
                        file[location] += segment + ",";
                    }
                    file[location] = file[location].TrimEnd(',');
                }
            }
            else
            {
                // Without an operator, the matching line is replaced by newParameter as a whole.
                file[location] = newParameter;
            }
        }

        /// <summary>
        /// Keeps only digits and dots after any '=', and a minus sign right before the first digit:
        /// "-1.5" reads as -1.5; an exponent is dropped. No digits gives 0.
        /// </summary>
        private static double getNumberFromString(string theString)
        {
            string buffer = string.Empty;
            if (theString.Contains("="))
            {
                theString = theString.Substring(theString.IndexOf("="));
            }
            for (int i = 0; i < theString.Length; i++)
            {
                // Digits and dots are collected across gaps, so "1.5 x 2" reads as 1.52, and a
                // string such as "1.2.3" makes Double.Parse throw. A minus counts only before the
                // first collected character and only when a digit follows it.
                if ((Char.IsDigit(theString[i]) || theString[i] == '.' || (theString[i] == '-' && buffer.Length == 0 && i + 1 < theString.Length && Char.IsDigit(theString[i + 1]))))
                {
                    buffer += theString[i];
                }
            }
            if (buffer.Length > 0)
                return Double.Parse(buffer);
            return 0;
        }

        /// <summary>
        /// Splits on spliterator and parses each piece; a piece that fails to parse becomes 0.
        /// "1.5;x;3" split on ';' gives 1.5, 0 and 3, and an empty line gives a single 0.
        /// </summary>
        public static double[] getNumbersFromString(string line, char spliterator)
        {
            string[] split = line.Split(spliterator);
            double[] values = new double[split.Length];
            for (int i = 0; i < split.Length; i++)
            {
                try
                {
                    values[i] = Double.Parse(split[i]);
                }
                catch
                {
                    values[i] = 0;
                }
            }
            return values;
        }

        //Gets the Formposition for CarStat. 4 per screen, turns around if max screensize is reached
        public static Point getLocation(int number, int amount)
        {
            // Reduces positive numbers modulo 4, so window 6 uses slot 2. A negative number skips
            // the loop and falls to the default top-left corner.
            while (number > 3)
            {
                number -= 4;
            }
            // Slots 0 to 3 are the top-left, top-right, bottom-left and bottom-right corners. The
            // right and bottom positions are measured back 718 and 380 from the width and height
            // of the primary screen's working area.
            switch (number)
            {
                case 0:
                    return new Point(0, 0);
                case 1:
                    return new Point(Screen.PrimaryScreen.WorkingArea.Width - 718, 0);
                case 2:
                    return new Point(0, Screen.PrimaryScreen.WorkingArea.Height - 380);
                case 3:
                    return new Point(Screen.PrimaryScreen.WorkingArea.Width - 718, Screen.PrimaryScreen.WorkingArea.Height - 380);
                default:
                    return new Point(0, 0);
            }
        }

        /// <summary>
        /// Seven members without explicit values, numbered 0 for Nm through 6 for Empty.
        /// </summary>
        public enum Units
        {
            Nm,
            HP,
            ftlb,
            C,
            F,
            kW,
            Empty
        }
    }
}
