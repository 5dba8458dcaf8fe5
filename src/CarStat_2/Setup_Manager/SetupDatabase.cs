/*
 * Scans a folder tree for .svm files, parses each into a Setup and keeps two parallel stores:
 * listOfSetups holds the parsed setups and the DataTable db holds one display row for each, whose
 * ID is that setup's index in the list. build empties and refills both, so the constructor and
 * setRfactor2Location each cause a full rescan, while setRowFilter only narrows db's default view.
 */
using CarStat_2.DataObjects;
using Misc;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CarStat_2.Setup_Manager
{
    class SetupDatabase
    {
        private string rFactor2Loc;
        public DataTable db { get; private set; }
        /// <summary>
        /// Entries are only appended between clears, so each row's ID stays the index of its own
        /// setup.
        /// </summary>
        public List<Setup> listOfSetups { get; private set; }

        private const string SETUP_NAME_COLUMN = "Name";
        private const string SETUP_TRACK_COLUMN = "Track";
        private const string SETUP_VEHICLE_COLUMN = "Vehicle";
        private const string SETUP_DATE_COLUMN = "Date";
        private const string SETUP_ID_COLUMN = "ID";


        public SetupDatabase(string rFactor2Location)
        {
            this.rFactor2Loc = rFactor2Location;
            db = new DataTable();
            listOfSetups = new List<Setup>();
            build();
        }

        public void setRfactor2Location(string rFactor2Location)
        {
            this.rFactor2Loc = rFactor2Location;
            build();
        }

        /// <summary>
        /// Clears rows and setups, adds the five columns on the first call, then scans.
        /// </summary>
        public void build()
        {
            
            //clear tables
            db.Clear();
            // The list is cleared together with the rows because new IDs are taken from the list's
            // count and must start again at zero.
            listOfSetups.Clear();

            //adding rows
            if (db.Columns.Count == 0)
            {
                // Clear keeps the schema, so the columns are added only once; adding them again
                // would throw on the duplicate names.
                var col = new DataColumn(SETUP_ID_COLUMN, typeof(int));
                db.Columns.Add(col);
                db.Columns.Add(SETUP_NAME_COLUMN);
                db.Columns.Add(SETUP_TRACK_COLUMN);
                db.Columns.Add(SETUP_VEHICLE_COLUMN);
                db.Columns.Add(SETUP_DATE_COLUMN);

                // A duplicate ID would make Rows.Add throw, which cannot happen while every ID
                // comes from the list count.
                db.PrimaryKey = new DataColumn[] { col };
            }
            


            if (rFactor2Loc == "" || rFactor2Loc == null) return;//database is done, cause nothting to search with

            //databse has path, lets search for all the setups
            recursiveAddingOfSetups(rFactor2Loc);

            //check if tempgarage.svm is there to add it to the list
            string tempGarageFile = Path.Combine(Path.GetDirectoryName(rFactor2Loc), "tempGarage.svm");

            // The file lies in the parent of the scanned folder, outside the walk; for
            // ...\UserData\player\Settings it is ...\UserData\player\tempGarage.svm.
            if (File.Exists(tempGarageFile)) this.addSetup(tempGarageFile);
            
            
        }

        /// <summary>
        /// Depth first: a folder's own files are added before its subfolders. An exception ends
        /// only the rest of the current folder, and nested calls have their own catch, so the
        /// message can appear once per failing folder.
        /// </summary>
        private void recursiveAddingOfSetups(string dir)
        {
            try
            {
                foreach (string file in Directory.GetFiles(dir))
                {
                    addSetup(file);
                }

                foreach (string subDir in Directory.GetDirectories(dir))
                {
                    recursiveAddingOfSetups(subDir);
                }
            }
            catch
            {
                MessageBox.Show("An error has occured");
            }

        }

        public bool addSetup(string file)
        {
            if (Path.GetExtension(file).ToLower() != ".svm") return false;
            

            Setup setup = createSetup(file);
            DateTime date = File.GetLastWriteTime(setup.FileLocation);

            // The setup is appended before the row is built, so Count - 1 below is its index.
            listOfSetups.Add(setup);
            DataRow newRow = db.NewRow();

            newRow[SETUP_NAME_COLUMN] = setup.Name;
            newRow[SETUP_TRACK_COLUMN] = setup.Track;
            newRow[SETUP_VEHICLE_COLUMN] = setup.VehicleClass;
            // Stored as text in the form year.MM.dd with month and day padded to two digits (3
            // becomes "03"), so the Date LIKE filter can match parts of it.
            newRow[SETUP_DATE_COLUMN] = date.Year +
                "." + (date.Month < 10 ? ("0" + date.Month) : "" + date.Month) +
                "." + (date.Day < 10 ? ("0" + date.Day) : "" + date.Day);
            newRow[SETUP_ID_COLUMN] = listOfSetups.Count - 1;

            db.Rows.Add(newRow);

            return true;
        }

        /// <summary>
        /// Each word must appear in Name, Track, Vehicle or Date, and all words must match; for two
        /// words the template is (Name LIKE '%{0}%' OR ...) AND (Name LIKE '%{1}%' OR ...). words
        /// needs at least one entry, since the trailing " AND " is cut off by its length.
        /// </summary>
        public void setRowFilter(string[] words)
        {
            string filter = "";

            //generating some hacky right side of the filter, based on userinput
            for (int i = 0; i < words.Length; i++)
            {
                filter += "(Name LIKE '%{" + i + "}%'" +
                    " OR Track LIKE '%{" + i + "}%'" +
                    " OR Vehicle LIKE '%{" + i + "}%'" +
                    " OR Date LIKE '%{" + i + "}%') AND ";
            }
            //removing useless " AND " at the end
            filter = filter.Substring(0, filter.Length - " AND ".Length);

            // The words go in as Format arguments rather than into the template, so braces inside
            // a word stay plain text.
            string[] escapedWords = new string[words.Length];
            for (int i = 0; i < words.Length; i++)
            {
                escapedWords[i] = escapeFilterValue(words[i]);
            }

            db.DefaultView.RowFilter = String.Format(filter,escapedWords);
        }

        //escaping the characters that have a meaning inside a LIKE expression of the filter
        private static string escapeFilterValue(string value)
        {
            if (value == null) return value;

            StringBuilder escaped = new StringBuilder();
            foreach (char character in value)
            {
                // A quote is doubled so it stays inside the quoted literal; [, ], * and % are
                // wrapped as [x] so LIKE matches them literally, e.g. 50% becomes 50[%].
                if (character == '\'') escaped.Append("''");
                else if (character == '[' || character == ']' || character == '*' || character == '%') escaped.Append('[').Append(character).Append(']');
                else escaped.Append(character);
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Name is the file name without its extension and Track is the name of the folder holding
        /// it: ...\TrackA\quali.svm gives quali and TrackA.
        /// </summary>
        public static Setup createSetup(string file)
        {
            Setup setup = new Setup()
            {
                FileLocation = file,
                Name = Path.GetFileNameWithoutExtension(file),
                Track = Path.GetFileName(Path.GetDirectoryName(file))
            };

            List<string> fileContentList = MiscFunctions.FileToList(file);
            setup.SetupValues = DataReader.ListToMultiLevelDict(fileContentList);

            var dictionary = DataReader.ListToDict(fileContentList);

            setup.VehicleClass = MiscFunctions.getProperty(dictionary, "VehicleClassSetting", 0);

            return setup;

        }
        

    }

}
