/*
 * UI tests for the setup tab and the Setup Manager, run against the sample car and a sample
 * install. The tests open a main window through Ui, drive it inside Ui.Run, and find buttons and
 * fields by their control names. Tests that write files first point "Startupdir-RF2" at a
 * Ui.TempCopy of the sample install, and only then open the window, so every saved, moved, renamed
 * or deleted setup lands in the copy. Message boxes are answered through Ui.Answering, which also
 * returns the texts they showed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CarStat_2.DataObjects;
using CarStat_2.Setup_Manager;
using Misc;
using Xunit;

namespace CarStat2.Tests
{
    /// <summary>
    /// The setup tab (SetupCreator and its rows) and the Setup Manager with its dialogs.
    /// </summary>
    public class SetupTests : UiTest
    {
        static readonly string CarA = Path.Combine(Ui.CarFolder, "SampleGT_A.veh");
        static readonly string Quali = Path.Combine(Ui.Sample, "UserData/player/Settings/SampleTrack/Sample_Quali.svm");

        /// <summary>
        /// Single throws when no row, or more than one row, has the name, so a misspelt name fails
        /// the test right away.
        /// </summary>
        static SetupRow Row(CarStat_2.CarStat2 w, string name)
        {
            return w.tabSetupControl.Controls.OfType<SetupRow>().Single(r => r.Name == name);
        }

        /// <summary>
        /// Looks up the named member of the form or row through Ui.Get, so it also reaches buttons
        /// inside a SetupRow.
        /// </summary>
        static Button Button(object form, string name)
        {
            return (Button)Ui.Get(form, name);
        }

        [Fact]
        public void SetupTab_HasDefaultRowsThatStepAndStop()
        {
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            Ui.Run(() =>
            {
                // Index 5 is the setup tab. Selecting it fills tabSetupControl with rows.
                w.tabs.SelectedIndex = 5;
                List<SetupRow> rows = w.tabSetupControl.Controls.OfType<SetupRow>().ToList();
                // One row for every range of the HDV and engine file (the HDV's [ENGINE] has none), on its default setting
                Dictionary<string, Dictionary<string, string[]>> files = w.getCarData.HDVehicleData.Values.ToDictionary(p => p.Key.ToUpper(), p => p.Value);
                files["ENGINE"] = w.getCarData.EngineData.Values;
                foreach (KeyValuePair<string, Dictionary<string, string[]>> section in files)
                    foreach (string key in section.Value.Keys.Where(k => k.EndsWith("range")))
                    {
                        // Rows are tagged with the upper-case section and named after the key
                        // without "range". The HDV's sections are upper-cased here so they compare
                        // with the tags, and the engine file stands in for the HDV's ENGINE
                        // section.
                        SetupRow row = rows.Single(r => (string)r.Tag == section.Key && r.Name.ToLower() + "range" == key);
                        string setting = MiscFunctions.getProperty(section.Value, key.Replace("range", "setting"));
                        // A range without a Setting line starts at setting 0.
                        Assert.Equal(setting == null ? 0 : int.Parse(setting), row.getSetting());
                    }
                Assert.Equal("Normal", Row(w, "EngineMixture").getText());

                // FrontWingRange=(0.0, 1.0, 10), setting 3
                SetupRow wing = Row(w, "FrontWing");
                // Setting 3 becomes 4 and shows as "5", the setting plus one. Six steps down reach
                // 0 and stop there, and minus turns off.
                Button(wing, "plus").PerformClick();
                Assert.Equal("5", wing.getText());
                for (int i = 0; i < 6; i++) Button(wing, "minus").PerformClick();
                Assert.Equal(0, wing.getSetting());
                Assert.False(Button(wing, "minus").Enabled);
                // Ten settings run from 0 to 9, so 12 is clamped to 9 and plus turns off.
                wing.setSetting(12);
                Assert.Equal(9, wing.getSetting());
                Assert.False(Button(wing, "plus").Enabled);

                // Gear 1 on ratio 35:12 through final drive 33:10; gear 2 sits on ratio 3 (31:14)
                SetupRow gear1 = Row(w, "Gear1");
                // 35/12 is about 2.92, and times 33/10 it gives the overall ratio in brackets. One
                // step up gives 2.54 (8.38). Gear 1 is then next to gear 2's ratio, so gear 1's
                // plus and gear 2's minus are both off.
                Assert.Equal("2.92 (9.62)", gear1.getText());
                Button(gear1, "plus").PerformClick();
                Assert.Equal("2.54 (8.38)", gear1.getText());
                Assert.False(Button(gear1, "plus").Enabled);
                Assert.False(Button(Row(w, "Gear2"), "minus").Enabled);

                // RearBrakeRange=(0.40, 0.005, 41), setting 20: the rear share
                SetupRow brakes = Row(w, "RearBrake");
                Assert.Equal("21", brakes.getText());
                // With real values the brake shows the front and rear shares: 0.40 + 0.005 × 20 =
                // 0.50, so "50% : 50%". The wing shows 9.0 as "9".
                w.chkRealValues.Checked = true;
                Assert.Equal("50% : 50%", brakes.getText());
                Assert.Equal("9", wing.getText());
            });
        }

        [Fact]
        public void SaveSetup_WritesAnSvmIntoTheChosenTrackFolder()
        {
            using (Ui.TempCopy rf2 = new Ui.TempCopy(Ui.Sample))
            {
                // The install location must be stored before the window opens, so the window reads
                // it from the temp copy.
                Ui.Store("Startupdir-RF2", rf2.Path);
                CarStat_2.CarStat2 w = Ui.Open(CarA);
                string saved = Path.Combine(rf2.Path, "UserData/player/Settings/SampleTrack/Mine.svm");
                Ui.Run(() =>
                {
                    w.tabs.SelectedIndex = 5;
                    Row(w, "FrontWing").setSetting(7);
                    Button(w, "btnSaveSetup").PerformClick();
                    MoveSetupDialog dialog = Application.OpenForms.OfType<MoveSetupDialog>().Single();
                    ((ListBox)Ui.Get(dialog, "lstFolders")).SelectedItem = "SampleTrack";
                    ((TextBox)Ui.Get(dialog, "tbName")).Text = "Mine";
                    Button(dialog, "btnOk").PerformClick();
                    // OK closes the dialog once the setup is written.
                    Assert.True(dialog.IsDisposed);
                });
                // The saved file is read back. The changed wing is there, and the brake and gear 1
                // keep their defaults.
                Setup setup = SetupDatabase.createSetup(saved);
                Assert.Equal("SampleGT", setup.VehicleClass);
                Assert.Equal("7", MiscFunctions.getProperty(setup.SetupValues, "FRONTWING", "FrontWingSetting"));
                Assert.Equal("20", MiscFunctions.getProperty(setup.SetupValues, "CONTROLS", "RearBrakeSetting"));
                Assert.Equal("1", MiscFunctions.getProperty(setup.SetupValues, "DRIVELINE", "Gear1Setting"));
            }
        }

        [Fact]
        public void SetSetup_TakesTheSettingsOfASampleSetup()
        {
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            Ui.Run(() =>
            {
                // setSetup moves every row to the sample setup's setting, including named options
                // (Taped, Rich, Soft) and the driveline rows.
                w.setupCreator.setSetup(SetupDatabase.createSetup(Quali));
                Assert.Equal(4, Row(w, "FrontWing").getSetting());
                Assert.Equal("Taped", Row(w, "Radiator").getText());
                Assert.Equal("Rich", Row(w, "EngineMixture").getText());
                Assert.Equal(10, Row(w, "Gear6").getSetting());
                Assert.Equal(0, Row(w, "FinalDrive").getSetting());
                Assert.Equal("Soft", Row(w, "TireCompound").getText());
                w.chkRealValues.Checked = true;
                Assert.Equal("49% : 51%", Row(w, "RearBrake").getText());
            });
        }

        // The Setup Manager of a main window, on a temp copy of the sample install
        sealed class Manager : IDisposable
        {
            /// <summary>
            /// The temp copy belongs to this helper and is removed in Dispose.
            /// </summary>
            readonly Ui.TempCopy rf2 = new Ui.TempCopy(Ui.Sample);
            public readonly string Settings;
            public readonly CarStat_2.CarStat2 Window;
            public SetupManager Form;

            public Manager(string car = null)
            {
                // The location is stored before the window and the manager open, so both use the
                // copy.
                Ui.Store("Startupdir-RF2", rf2.Path);
                Settings = Path.Combine(rf2.Path, "UserData/player/Settings");
                Window = car == null ? Ui.NewWindow() : Ui.Open(car);
                Ui.Run(() => Form = new SetupManager(Window));
            }

            DataGridView Grid { get { return (DataGridView)Ui.Get(Form, "dataGridView1"); } }

            /// <summary>
            /// Names come from the grid's second column, sorted so they can be compared with fixed
            /// arrays.
            /// </summary>
            public string[] Names { get { return Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).OrderBy(n => n).ToArray(); } }

            public void Select(string name)
            {
                // Clearing first leaves exactly one row selected. Single throws if the name is not
                // in the grid.
                Grid.ClearSelection();
                Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == name).Selected = true;
            }

            public void Dispose() { rf2.Dispose(); }
        }

        [Fact]
        public void SetupManager_SearchNarrowsTheTableAndLoadSetsTheRows()
        {
            // All search words must match, each in some column: "race sampletrack" keeps only the
            // race setup, and "quali race" keeps nothing. A quote and a percent sign match no
            // setup.
            using (Manager m = new Manager(CarA))
                Ui.Run(() =>
                {
                    Assert.Equal(new[] { "Sample_Quali", "Sample_Race" }, m.Names);
                    TextBox search = (TextBox)Ui.Get(m.Form, "tbSearch");
                    search.Text = "race sampletrack";
                    Assert.Equal(new[] { "Sample_Race" }, m.Names);
                    search.Text = "quali race";
                    Assert.Empty(m.Names);
                    search.Text = "'%";
                    Assert.Empty(m.Names);
                    search.Text = "";
                    m.Select("Sample_Quali");
                    Button(m.Form, "btnLoadSetup").PerformClick();
                    // Loading closes the manager and sets the window's rows, as the FrontWing
                    // setting of 4 shows.
                    Assert.True(m.Form.IsDisposed);
                    Assert.Equal(4, Row(m.Window, "FrontWing").getSetting());
                });
        }

        /// <summary>
        /// The same setup goes to OtherTrack twice. The first OK closes the dialog. The second
        /// finds the file there, shows "exists already", and leaves the dialog open.
        /// </summary>
        [Theory]
        [InlineData("btnMoveSetup")]
        [InlineData("btnAddSetup")]
        public void MoveOrAddSetup_PutsItInTheChosenTrackFolderOnce(string button)
        {
            using (Manager m = new Manager())
            {
                Directory.CreateDirectory(Path.Combine(m.Settings, "OtherTrack"));
                string target = Path.Combine(m.Settings, "OtherTrack/Sample_Quali.svm");
                List<string> messages = Ui.Answering(DialogResult.OK, () =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        if (button == "btnMoveSetup") m.Select("Sample_Quali");
                        Button(m.Form, button).PerformClick();
                        MoveSetupDialog dialog = Application.OpenForms.OfType<MoveSetupDialog>().Last();
                        ((ListBox)Ui.Get(dialog, "lstFolders")).SelectedItem = "OtherTrack";
                        Button(dialog, "btnOk").PerformClick();
                        Assert.Equal(i == 0, dialog.IsDisposed);
                    }
                }, Quali);
                Assert.Contains("exists already", messages.Last());
                Assert.True(File.Exists(target));
                // Moving takes the file away from its track folder, adding copies it in from outside
                Ui.Run(() => Assert.Equal(button == "btnMoveSetup" ? 2 : 3, m.Names.Length));
                Assert.Equal(button != "btnMoveSetup", File.Exists(Path.Combine(m.Settings, "SampleTrack/Sample_Quali.svm")));
            }
        }

        [Fact]
        public void DroppedSvmFiles_AreCopiedIntoTheChosenTrack()
        {
            using (Manager m = new Manager())
            {
                Directory.CreateDirectory(Path.Combine(m.Settings, "OtherTrack"));
                string[] files = new[] { "Sample_Quali.svm", "Sample_Race.svm", "notes.txt" }.Select(f => Path.Combine(m.Settings, "SampleTrack", f)).ToArray();
                // As Mono hands a drop: "FileName" as one plain string, FileDrop with every file
                DataObject drop = new DataObject();
                drop.SetData("FileName", files[0]);
                drop.SetData(DataFormats.FileDrop, files);
                Ui.Run(() =>
                {
                    // dragEnter must accept the data with Copy before dragAndDrop runs.
                    DragEventArgs e = new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                    Ui.Call(m.Form, "dragEnter", m.Form, e);
                    Assert.Equal(DragDropEffects.Copy, e.Effect);
                    Ui.Call(m.Form, "dragAndDrop", m.Form, e);
                    // Dropping opens the folder dialog under the title "Copy Setups".
                    MoveSetupDialog dialog = Application.OpenForms.OfType<MoveSetupDialog>().Single();
                    Assert.Equal("Copy Setups", dialog.Text);
                    ((ListBox)Ui.Get(dialog, "lstFolders")).SelectedItem = "OtherTrack";
                    Button(dialog, "btnOk").PerformClick();
                });
                // Only the .svm files are copied, and the source still exists afterwards.
                Assert.Equal(new[] { "Sample_Quali.svm", "Sample_Race.svm" }, Directory.GetFiles(Path.Combine(m.Settings, "OtherTrack")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.True(File.Exists(files[0]));
            }
        }

        [Fact]
        public void RenameSetup_RefusesEmptyAndExistingNames()
        {
            using (Manager m = new Manager())
            {
                // A blank name and an existing name each show a message and keep the dialog open.
                // The third name renames the file and closes the dialog.
                List<string> messages = Ui.Answering(DialogResult.OK, () =>
                {
                    m.Select("Sample_Quali");
                    Button(m.Form, "btnRenameSetup").PerformClick();
                    RenameSetup rename = Application.OpenForms.OfType<RenameSetup>().Single();
                    TextBox name = (TextBox)Ui.Get(rename, "tbName");
                    foreach (string text in new[] { " ", "Sample_Race", "Quali2" })
                    {
                        name.Text = text;
                        Button(rename, "btnOk").PerformClick();
                    }
                    Assert.True(rename.IsDisposed);
                    Assert.Equal(new[] { "Quali2", "Sample_Race" }, m.Names);
                });
                Assert.Equal(2, messages.Count);
                Assert.Contains("Type a name", messages[0]);
                Assert.Contains("exists already", messages[1]);
                Assert.True(File.Exists(Path.Combine(m.Settings, "SampleTrack/Quali2.svm")));
            }
        }

        [Fact]
        public void SetupDatabase_ScansAgainForANewLocation()
        {
            // The database starts with an empty location. Setting the Settings folder scans it and
            // finds the two sample setups.
            SetupDatabase database = new SetupDatabase("");
            database.setRfactor2Location(Path.GetDirectoryName(Path.GetDirectoryName(Quali)));
            Assert.Equal(2, database.db.Rows.Count);
        }

        [Fact]
        public void DeleteAndCleanups_RemoveSetupsEmptyFoldersAndReceived()
        {
            using (Manager m = new Manager())
            {
                // Gone holds nothing but an empty folder. Received holds one copied setup, which
                // refresh lists as "Sent".
                Directory.CreateDirectory(Path.Combine(m.Settings, "Gone/Empty"));
                Directory.CreateDirectory(Path.Combine(m.Settings, "Received"));
                File.Copy(Quali, Path.Combine(m.Settings, "Received/Sent.svm"));
                Ui.Answering(DialogResult.OK, () =>
                {
                    Button(m.Form, "btnRefresh").PerformClick();
                    m.Select("Sample_Race");
                    // The delete confirmation is answered with OK. The two cleanups are then
                    // answered with Yes.
                    Button(m.Form, "btnDeleteSetup").PerformClick();
                    Assert.Equal(new[] { "Sample_Quali", "Sent" }, m.Names);
                });
                Ui.Answering(DialogResult.Yes, () =>
                {
                    Button(m.Form, "btnClearEmptyFolder").PerformClick();
                    Button(m.Form, "btnClearRecieve").PerformClick();
                    Assert.Equal(new[] { "Sample_Quali" }, m.Names);
                });
                Assert.False(File.Exists(Path.Combine(m.Settings, "SampleTrack/Sample_Race.svm")));
                // Clearing removes Gone together with its empty subfolder, and Received with its
                // setup, so only SampleTrack is left.
                Assert.Equal(new[] { "SampleTrack" }, Directory.GetDirectories(m.Settings).Select(Path.GetFileName));
            }
        }
    }
}
