using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using CarStat_2.DataObjects;
using CarStat_2.Setup_Manager;
using Misc;

namespace CarStat_2
{
    /// <summary>
    /// Fills the setup tab with one row per setting of the loaded car and writes or reads those
    /// settings as an rFactor 2 setup (.svm). Each row keeps its .svm key in Name and its section
    /// in Tag.
    /// </summary>
    public class SetupCreator
    {
        private CarStat2 Form;
        private List<SetupRow> rows = new List<SetupRow>();
        private Setup setup;

        public SetupCreator(CarStat2 Form)
        {
            this.Form = Form;
        }

        /// <summary>
        /// Takes every row off the setup tab.
        /// </summary>
        public void clear()
        {
            foreach (SetupRow row in rows)
            {
                Form.tabSetupControl.Controls.Remove(row);
                row.Dispose();
            }
            rows.Clear();
        }

        /// <summary>
        /// Replaces the rows with those of the loaded car, all on their default setting: the HDV
        /// and engine ranges, the gears and final drive, the brake bias and the compounds.
        /// </summary>
        public void build()
        {
            clear();

            CarData data = Form.getCarData;
            Gearing gearing = data.Gearing;
            // Keys that get a row of their own below, so their ranges make no ordinary row
            List<string> ownRows = new List<string> { "finaldrive", "reverse", "rearbrake" };
            for (int i = 0; i < gearing.ForwardGears.Length; i++) ownRows.Add("gear" + (i + 1));

            foreach (KeyValuePair<string, Dictionary<string, string[]>> section in data.HDVehicleData.Values)
                foreach (string key in section.Value.Keys)
                    if (key.EndsWith("range") && !ownRows.Contains(key.Substring(0, key.Length - 5)))
                        addRow(new SetupRow(), section.Value, data.HDVehicleData.HDVfile, section.Key, key.Substring(0, key.Length - 5));
            foreach (string key in data.EngineData.Values.Keys)
                if (key.EndsWith("range"))
                    addRow(new SetupRow(), data.EngineData.Values, data.EngineData.EngineFile, "engine", key.Substring(0, key.Length - 5));

            // Gears: each shows its overall ratio through the final drive and is linked to its
            // neighbours, so two gears never get the same ratio.
            GearSetupRow finalDrive = new GearSetupRow();
            finalDrive.ChangeEnabled = gearing.finalDriveChange;
            finalDrive.setGear(gearing.FinalDrive);
            List<GearSetupRow> gears = new List<GearSetupRow>();
            for (int i = 0; i < gearing.ForwardGears.Length; i++)
            {
                gears.Add(new GearSetupRow());
                gears[i].ChangeEnabled = gearing.gearChange;
                gears[i].setFinalDrive(finalDrive);
                if (i > 0)
                {
                    gears[i].setPrevGear(gears[i - 1]);
                    gears[i - 1].setNextGear(gears[i]);
                }
            }
            for (int i = 0; i < gears.Count; i++)
            {
                gears[i].setGear(gearing.ForwardGears[i]);
                addRow(gears[i], "DRIVELINE", "Gear" + (i + 1), "Gear " + (i + 1));
            }
            addRow(finalDrive, "DRIVELINE", "FinalDrive", "Final drive");
            if (gearing.ReverseGear != null)
            {
                GearSetupRow reverse = new GearSetupRow();
                reverse.ChangeEnabled = gearing.gearChange;
                reverse.setFinalDrive(finalDrive);
                reverse.setGear(gearing.ReverseGear);
                gears.Add(reverse);
                addRow(reverse, "DRIVELINE", "Reverse", "Reverse");
            }
            finalDrive.SettingChanged += (sender, e) => gears.ForEach(gear => gear.setSetting(gear.getSetting()));

            // Brake bias: the range holds the rear share, shown as front : rear percentages
            BalanceSetupRow brakes = new BalanceSetupRow();
            brakes.realValuesUnit = "%";
            addRow(brakes, data.HDVehicleData.Values["controls"], data.HDVehicleData.HDVfile, "controls", "rearbrake");

            SetupRow compounds = new SetupRow();
            compounds.setCarSetupOption(MiscFunctions.getCompoundSetupOption(data.TyreFile));
            addRow(compounds, "GENERAL", "TireCompound", "Tyre compound");
        }

        /// <summary>
        /// Adds the row for "&lt;key&gt;Range" of dict, captioned and saved with the key in the
        /// spelling of the file's own lines. Ranges that are missing or not numeric get no row.
        /// </summary>
        private void addRow(SetupRow row, Dictionary<string, string[]> dict, List<string> file, string section, string key)
        {
            CarSetupOption option;
            try
            {
                option = MiscFunctions.getSetupOption(dict, key);
            }
            catch (Exception)
            {
                return;
            }
            if (option == null) return;
            string line = file.Find(l => l.Trim().ToLower().StartsWith(key + "range"));
            string name = line == null ? key : line.Trim().Substring(0, key.Length);
            row.setCarSetupOption(option);
            addRow(row, section.ToUpper(), name, option.Caption ?? section.ToUpper() + " " + name);
        }

        /// <summary>
        /// Places the row in the next free spot of the tab, two rows side by side below y = 40.
        /// </summary>
        private void addRow(SetupRow row, string section, string name, string caption)
        {
            row.Tag = section;
            row.Name = name;
            row.Caption = caption;
            row.displayRealValues = Form.chkRealValues.Checked;
            Point scroll = Form.tabSetupControl.AutoScrollPosition;
            row.Location = new Point(5 + scroll.X + (rows.Count % 2) * 355, 40 + scroll.Y + (rows.Count / 2) * row.Height);
            rows.Add(row);
            Form.tabSetupControl.Controls.Add(row);
        }

        public void setToDefault()
        {
            rows.ForEach(row => row.setToDefault());
        }

        public void setRealValues(bool realValues)
        {
            rows.ForEach(row => row.displayRealValues = realValues);
        }

        /// <summary>
        /// Writes every row as "&lt;Key&gt;Setting=&lt;index&gt;//&lt;text&gt;" under its section, with
        /// the car's classes as VehicleClassSetting under [GENERAL], and keeps the written setup
        /// for getSetup.
        /// </summary>
        public void saveSetup(string path)
        {
            Dictionary<string, List<string>> sections = new Dictionary<string, List<string>>();
            sections.Add("GENERAL", new List<string> { "VehicleClassSetting=\"" + Form.getCarData.VEHicleData.Values["classes"][0] + "\"" });
            foreach (SetupRow row in rows)
            {
                if (!sections.ContainsKey((string)row.Tag)) sections.Add((string)row.Tag, new List<string>());
                sections[(string)row.Tag].Add(row.Name + "Setting=" + row.getSetting() + "//" + row.getText());
            }
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, List<string>> section in sections)
            {
                lines.Add("[" + section.Key + "]");
                lines.AddRange(section.Value);
                lines.Add("");
            }
            File.WriteAllLines(path, lines);
            setup = SetupDatabase.createSetup(path);
        }

        public Setup getSetup()
        {
            return setup;
        }

        /// <summary>
        /// Each row takes the setting the setup holds for its section and key; rows the setup
        /// lacks keep theirs.
        /// </summary>
        public void setSetup(Setup setup)
        {
            foreach (SetupRow row in rows)
            {
                string setting = MiscFunctions.getProperty(setup.SetupValues, (string)row.Tag, row.Name + "Setting", 0);
                if (setting != null) row.setSetting((int)double.Parse(setting));
            }
        }
    }
}
