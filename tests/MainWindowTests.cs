/*
 * Each test makes a main window, opens a car or a tyre file from the sample car folder or a
 * temporary copy of it, and checks the labels, graph curves, lists and stored settings it ends
 * with. Actions that may raise a dialog go through Answering, whose returned strings are then
 * checked, mostly for being empty, and checks on controls run inside Run. Tests that need a broken
 * car change one line of a copied file and leave the sample folder as it is. The expected figures
 * follow from car A's engine, upgrade and [PITMENU] data, worked out beside each test.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using CarStat_2;
using Misc;
using Xunit;
using ZedGraph;

namespace CarStat2.Tests
{
    /// <summary>
    /// The main window: loading a car or a tyre file, the compound lists, units, engine options,
    /// upgrades, the pit stop simulation and the error paths of loading.
    /// </summary>
    public class MainWindowTests : UiTest
    {
        // Car A at full throttle: peak torque 520 Nm at 5000 rpm, peak power 470 Nm at 7000 rpm = 344 kW.
        static readonly string CarA = Path.Combine(Ui.CarFolder, "SampleGT_A.veh");
        /// <summary>
        /// Alternating setting names and units, stored before a window is made so its figures start
        /// in °C, Nm and kW.
        /// </summary>
        static readonly string[] Metric = { "Temperature", "C", "Torque", "Nm", "Power", "kW" };

        /// <summary>
        /// Labels of the graph's curves in the order they were added.
        /// </summary>
        static string[] Curves(ZedGraphControl graph)
        {
            return graph.GraphPane.CurveList.Select(c => c.Label.Text).ToArray();
        }

        /// <summary>
        /// Highest Y value among all points of the curve with that label.
        /// </summary>
        static double Peak(ZedGraphControl graph, string curve)
        {
            CurveItem item = graph.GraphPane.CurveList[curve];
            return Enumerable.Range(0, item.Points.Count).Max(i => item.Points[i].Y);
        }

        [Fact]
        public void OpenVehicleFile_FillsEveryTab()
        {
            Ui.Store(Metric);
            CarStat_2.CarStat2 w = Ui.NewWindow();
            Ui.Answering(DialogResult.OK, () => Ui.Call(w, "openVEHicleFileToolStripMenuItem_Click", null, EventArgs.Empty), CarA);
            Ui.Run(() =>
            {
                Assert.Equal("CarStat 2.3 - SampleGT_A.veh", w.Text);
                Assert.Equal("1250.0 kg", Ui.Label(w, "lblWeight"));
                Assert.Equal("Sample Racing", Ui.Label(w, "lblTeam"));
                Assert.Equal("344 kW @ 7000 rpm", Ui.Label(w, "lblPower"));
                Assert.Equal("520 Nm @ 5000 rpm", Ui.Label(w, "lblTorque"));
                // 5.0 secs is the preparation time of car A's [PITMENU].
                Assert.Equal("5.0 secs", Ui.Label(w, "lblPreparation"));
                Assert.Equal(new[] { "Torque", "Power", "Rev limit" }, Curves(w.getZedEngine));
                Assert.NotEmpty(Curves(w.getZedFrontBrakes));
                Assert.NotEmpty(Curves(w.getZedTire));
                Assert.Equal(new object[] { "Soft", "Hard" }, w.getCheckCompounds1.Items.Cast<object>());
                Assert.Contains(w.tabSetupControl.Controls.OfType<SetupRow>(), r => r.Caption == "Gear 6");
                Assert.Equal("1.35", Ui.Label(w, "lblFuelConsumtion"));
                // label67 must end at or left of lblFuelConsumtion's left edge, so the two labels
                // never overlap.
                Assert.True(w.label67.Right <= w.lblFuelConsumtion.Left);
            });
        }

        [Fact]
        public void CarsAndTyreFileInARow_OpenInTheSameWindow()
        {
            using (Ui.TempCopy tmp = new Ui.TempCopy(Ui.CarFolder))
            {
                string carC = Path.Combine(tmp.Path, "SampleGT_C.veh");
                // Car C is car A with only the team name changed, so the team label tells which of
                // the two is shown.
                File.WriteAllText(carC, File.ReadAllText(CarA).Replace("Sample Racing", "Other Racing"));
                CarStat_2.CarStat2 w = Ui.NewWindow();
                foreach (string car in new[] { CarA, carC })
                {
                    // Each open in the same window must raise no message, and the second car
                    // replaces the first.
                    Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Call(w, "openVEHicleFileToolStripMenuItem_Click", null, EventArgs.Empty), car));
                    // Each car's title and team are checked, then upgrades are shown, so the tyre
                    // file below must hide them again.
                    Ui.Run(() =>
                    {
                        Assert.Equal("CarStat 2.3 - " + Path.GetFileName(car), w.Text);
                        Assert.Equal(car == CarA ? "Sample Racing" : "Other Racing", Ui.Label(w, "lblTeam"));
                        w.checkShowUpgrades.Checked = true;
                    });
                }
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Call(w, "openTBCFileToolStripMenuItem_Click", null, EventArgs.Empty), Path.Combine(tmp.Path, "SampleGT.tbc")));
                Ui.Run(() =>
                {
                    // As a tyre file on a fresh start: no title, figures, setup rows or upgrades of the car before
                    Assert.Equal("CarStat 2.3", w.Text);
                    Assert.Equal(new[] { "", "", "" }, new[] { Ui.Label(w, "lblWeight"), Ui.Label(w, "lblPower"), Ui.Label(w, "lblFuelConsumtion") });
                    Assert.Empty(w.tabSetupControl.Controls.OfType<SetupRow>());
                    Assert.False(w.grpUpgrades.Visible);
                    Assert.True(w.chkWedge.Enabled);
                    // Index 3 is the Tyres tab, which a tyre file opens on.
                    Assert.Equal(3, w.tabs.SelectedIndex);
                    Assert.Equal(new object[] { "Soft", "Hard" }, w.getCheckCompounds1.Items.Cast<object>());
                });
            }
        }

        [Fact]
        public void PackedTurboCar_LoadsFromItsMas()
        {
            // Car B is opened with its .mas archive, and its weight and turbo figures show that
            // the packed files were read.
            CarStat_2.CarStat2 w = Ui.Open(Path.Combine(Ui.CarFolder, "SampleGT_B.veh"), Path.Combine(Ui.CarFolder, "SampleGT_B.mas"));
            Ui.Run(() =>
            {
                Assert.Equal("CarStat 2.3 - SampleGT_B.veh", w.Text);
                Assert.Equal("1180.0 kg", Ui.Label(w, "lblWeight"));
                Assert.Equal("Turbocharged", Ui.Label(w, "lblAspiration"));
                // TurboBoostPressure 150000 Pa + 10000 Pa per boost step, EngineBoostSetting 1
                Assert.Equal("160kpa", Ui.Label(w, "lblTurboPressure"));
            });
        }

        [Fact]
        public void OpenTyreFile_ShowsOnlyTheTyreTab()
        {
            CarStat_2.CarStat2 w = Ui.NewWindow();
            Ui.Answering(DialogResult.OK, () => Ui.Call(w, "openTBCFileToolStripMenuItem_Click", null, EventArgs.Empty), Path.Combine(Ui.CarFolder, "SampleGT.tbc"));
            Ui.Run(() =>
            {
                // A tyre file alone lands on the Tyres tab, with both compounds listed but only
                // the first, Soft, drawn.
                Assert.Equal(3, w.tabs.SelectedIndex);
                Assert.Equal(new object[] { "Soft", "Hard" }, w.getCheckCompounds3.Items.Cast<object>());
                Assert.True(w.getZedWear.Visible);
                Assert.Equal(new[] { "Soft" }, Curves(w.getZedTire));
                // On the Engine and Brakes tabs the graphs stay hidden, as no car is loaded.
                w.tabs.SelectedIndex = 1;
                Assert.False(w.getZedEngine.Visible);
                w.tabs.SelectedIndex = 2;
                Assert.False(w.getZedFrontBrakes.Visible);
            });
        }

        [Fact]
        public void TyreFileAlone_CompoundListsAndUnitsRedrawTheTyreGraphs()
        {
            Ui.Store(Metric);
            CarStat_2.CarStat2 w = Ui.NewWindow();
            Ui.Answering(DialogResult.OK, () => Ui.Call(w, "openTBCFileToolStripMenuItem_Click", null, EventArgs.Empty), Path.Combine(Ui.CarFolder, "SampleGT.tbc"));
            Assert.Empty(Ui.Answering(DialogResult.OK, () =>
            {
                // Ticking Hard and selecting it must redraw the grip graph with both compounds.
                w.getCheckCompounds3.SetItemChecked(1, true);
                w.getCheckCompounds3.SelectedIndex = 1;
                // Switching temperature to °F must convert the tyre labels even without a car, and
                // raise no message.
                w.menuTemp.PerformClick();
            }));
            Ui.Run(() =>
            {
                Assert.Equal(new[] { "Soft", "Hard" }, Curves(w.getZedTire));
                Assert.EndsWith("°F", Ui.Label(w, "lblTireStartTemp"));
                // The power label stays empty, as no engine was read.
                Assert.Equal("", Ui.Label(w, "lblPower"));
            });
        }

        [Fact]
        public void CustomTemperature_AddsItsCurveOnlyWhenItIsANumber()
        {
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            // Three curves 10, 20 and 30 °C above the threshold (Soft 105 °C), and 150 °C
            Ui.Run(() =>
            {
                w.txtCustomTemp.Text = "150";
                // A number adds a fourth curve at that temperature to the three fixed ones.
                Assert.Equal(4, w.getZedTireThermalDeg2.GraphPane.CurveList.Count);
            });
            Assert.Empty(Ui.Answering(DialogResult.Cancel, () =>
            {
                // A text that is not a number drops the custom curve without any message;
                // selecting index 1 redraws for Hard.
                w.txtCustomTemp.Text = "9x";
                w.getCheckCompounds6.SelectedIndex = 1;
            }));
            Ui.Run(() =>
            {
                Assert.Equal("CarStat 2.3 - SampleGT_A.veh", w.Text);
                // Hard's curves sit at 130, 140 and 150 °C, that is 10, 20 and 30 above a 120 °C
                // threshold; 150 here is one of the three, not the custom one.
                Assert.Equal(new[] { "130 °C", "140 °C", "150 °C" }, Curves(w.getZedTireThermalDeg2));
            });
        }

        [Theory]
        [InlineData(1, "zedWear")]
        [InlineData(2, "zedTireTemps")]
        [InlineData(3, "zedTire")]
        public void CompoundChecks_RedrawTheirGraph(int list, string graph)
        {
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            Ui.Run(() =>
            {
                // The list and graph are found by control name; the theory pairs list 1 with wear,
                // 2 with tyre temperatures and 3 with grip.
                CheckedListBox compounds = (CheckedListBox)w.Controls.Find("CheckCompounds" + list, true)[0];
                ZedGraphControl zed = (ZedGraphControl)w.Controls.Find(graph, true)[0];
                bool hard = compounds.GetItemChecked(1);
                Assert.Equal(hard, Curves(zed).Any(c => c.Contains("Hard")));
                // Hard's curve must follow its tick both ways, whatever its starting state, while
                // Soft stays drawn.
                compounds.SetItemChecked(1, !hard);
                compounds.SelectedIndex = 1;
                Assert.Equal(!hard, Curves(zed).Any(c => c.Contains("Hard")));
                Assert.Contains(Curves(zed), c => c.Contains("Soft"));
            });
        }

        [Fact]
        public void UnitMenus_ConvertFiguresAndAreStoredForTheNextStart()
        {
            Ui.Store(Metric);
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            Ui.Run(() =>
            {
                w.menuPower.PerformClick();
                w.menuTorque.PerformClick();
                w.menuTemp.PerformClick();
                // From 520 Nm: 520 × 0.7376 is about 383.5, shown as 384 ft-lb; 212 °F is 100 °C ×
                // 9/5 + 32.
                Assert.Equal("461 Hp @ 7000 rpm", Ui.Label(w, "lblPower"));
                Assert.Equal("384 ft-lb @ 5000 rpm", Ui.Label(w, "lblTorque"));
                Assert.Equal("212 °F", Ui.Label(w, "lblOptimal"));
                // The graph is converted too, not only the labels.
                Assert.Equal(461, Peak(w.getZedEngine, "Power"));
                // Each menu change is stored at once, and is read back here while the window is
                // still open.
                Assert.Equal(MiscFunctions.Units.HP, RegistryFunctions.LoadMenuSetting("Power"));
                Assert.Equal(MiscFunctions.Units.ftlb, RegistryFunctions.LoadMenuSetting("Torque"));
                Assert.Equal(MiscFunctions.Units.F, RegistryFunctions.LoadMenuSetting("Temperature"));
            });
            // A second window reads the stored units at start, which its menu checks show.
            CarStat_2.CarStat2 next = Ui.NewWindow();
            Ui.Run(() => Assert.Equal(new[] { true, false, true }, new[] { next.menuTemp.Checked, next.menuTorque.Checked, next.menuPower.Checked }));
        }

        [Fact]
        public void EngineOptions_MixtureAndFrictionChangeTheTorque()
        {
            Ui.Store(Metric);
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            Ui.Run(() =>
            {
                // FuelAirMixtureEffects: torque x1.02 at 1.15 (3-Rich), x0.96 at 0.85 (1-Lean)
                w.chkEngineMixture.Checked = true;
                // Index 2 is 3-Rich: 520 × 1.02 = 530.4, shown as 530; index 0 is 1-Lean: 520 ×
                // 0.96 = 499.2, shown as 499.
                w.cbFuelMixture.SelectedIndex = 2;
                Assert.Equal("530 Nm @ 5000 rpm", Ui.Label(w, "lblTorque"));
                Assert.Equal(530, Peak(w.getZedEngine, "Torque"));
                w.cbFuelMixture.SelectedIndex = 0;
                Assert.Equal("499 Nm @ 5000 rpm", Ui.Label(w, "lblTorque"));
                // Unticking the mixture option brings back the plain 520 Nm.
                w.chkEngineMixture.Checked = false;
                Assert.Equal("520 Nm @ 5000 rpm", Ui.Label(w, "lblTorque"));
                // Friction multipliers of 0.9 are set straight on the car data and applied by
                // ticking the friction option: 520 × 0.9 = 468 Nm and 344 × 0.9 = 309.6 kW.
                w.getCarData.EngineData.GeneralTorqueMult = 0.9;
                w.getCarData.EngineData.GeneralPowerMult = 0.9;
                w.getCheckEngineFriction.Checked = true;
                Assert.Equal("468 Nm @ 5000 rpm", Ui.Label(w, "lblTorque"));
                Assert.Equal("309.6 kW @ 7000 rpm", Ui.Label(w, "lblPower"));
            });
        }

        [Fact]
        public void VehicleWithoutHdv_EndsInTheMessage()
        {
            // Deep enough that the search up five parent folders stays inside the temp folder
            using (Ui.TempCopy tmp = new Ui.TempCopy())
            {
                string folder = Directory.CreateDirectory(Path.Combine(tmp.Path, "a/b/c/d/e")).FullName;
                File.WriteAllText(Path.Combine(folder, "X.veh"), "HDVehicle=NoSuchCar\nClasses=\"X\"\n");
                CarStat_2.CarStat2 w = Ui.NewWindow();
                // Loading must end in exactly one message naming the missing HDV file.
                Assert.Contains("HDV file not found", Assert.Single(Ui.Load(w, Path.Combine(folder, "X.veh"))));
                // No car is taken on, so the title stays bare.
                Ui.Run(() => Assert.Equal("CarStat 2.3", w.Text));
            }
        }

        // The last case packs a tyre file that reads as encrypted into a .mas beside the car.
        [Theory]
        [InlineData("SampleGT_A.hdv", "Normal=SampleGT_A_Engine", "Normal=NoSuchEngine", "Engine file not found")]
        [InlineData("SampleGT_A.hdv", "TireBrand=SampleGT", "TireBrand=NoSuchTyre", "Tyre file not found")]
        [InlineData("SampleGT.tbc", "SampleGT_Hard_R.tgm", "SampleGT_Enc_R.tgm", "encrypted data")]
        public void CarStoppingAtOneOfItsFiles_LeavesNoCarForLaterRedraws(string file, string line, string changed, string message)
        {
            using (Ui.TempCopy tmp = new Ui.TempCopy(Ui.CarFolder))
            {
                // Each case swaps one reference in the copied files: the first two name an engine
                // or a tyre that does not exist, and the third points a compound at the packed
                // file below.
                File.WriteAllText(Path.Combine(tmp.Path, file), File.ReadAllText(Path.Combine(tmp.Path, file)).Replace(line, changed));
                // The archive is written in every case, but only the third case's tyre file refers
                // to it.
                using (ZipArchive mas = new ZipArchive(File.Create(Path.Combine(tmp.Path, "SampleGT_Enc.mas")), ZipArchiveMode.Create))
                using (Stream tgm = mas.CreateEntry("SampleGT_Enc_R.tgm").Open())
                    tgm.Write(new byte[] { 0xFB, 0xFC, 0x0A }, 0, 3);
                // With ReadEncrypted stored as False, the third case's packed tyre data must stop
                // the load.
                Ui.Store("ReadEncrypted", "False");
                // Car A is opened from the untouched folder first, so the failing load must also
                // drop a car that was fine.
                CarStat_2.CarStat2 w = Ui.Open(CarA);
                Assert.Contains(message, Assert.Single(Ui.Load(w, Path.Combine(tmp.Path, "SampleGT_A.veh"))));
                // A unit change afterwards must raise no message, as there is no car left to
                // redraw.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => w.menuTemp.PerformClick()));
                Ui.Run(() =>
                {
                    Assert.Null(w.getCarData.Tyrelocation);
                    Assert.Equal(new[] { "CarStat 2.3", "" }, new[] { w.Text, Ui.Label(w, "lblWeight") });
                });
            }
        }

        [Fact]
        public void TyreFileAlone_EngineOptionsAndPitStopChangeNothing()
        {
            CarStat_2.CarStat2 w = Ui.NewWindow();
            Ui.Answering(DialogResult.OK, () => Ui.Call(w, "openTBCFileToolStripMenuItem_Click", null, EventArgs.Empty), Path.Combine(Ui.CarFolder, "SampleGT.tbc"));
            Assert.Empty(Ui.Answering(DialogResult.OK, () =>
            {
                w.getCheckEngineFriction.Checked = true;
                w.tabs.SelectedIndex = 4;
                w.chkPitStopManualOverwrite.Checked = true;
                w.txtAmountFuel.Text = "40";
                w.btnSimulatePitstop.PerformClick();
            }));
            Ui.Run(() =>
            {
                // Neither the engine graph nor the pit result may appear without a car, and
                // nothing raises a message.
                Assert.Empty(Curves(w.getZedEngine));
                Assert.False(w.grpPitResult.Visible);
            });
        }

        [Theory]
        [InlineData(DialogResult.OK, "CarStat 2.3 - SampleGT_A.veh")]
        [InlineData(DialogResult.Cancel, "CarStat 2.3")]
        public void CarWithoutPitMenu_AsksForFillerData(DialogResult answer, string title)
        {
            using (Ui.TempCopy tmp = new Ui.TempCopy(Ui.CarFolder))
            {
                string hdv = Path.Combine(tmp.Path, "SampleGT_A.hdv");
                string[] lines = File.ReadAllLines(hdv);
                // Lines from the [PITMENU] header up to, but not including, [AIDPENALTIES] are
                // cut, removing that whole section.
                int from = Array.IndexOf(lines, "[PITMENU]"), to = Array.IndexOf(lines, "[AIDPENALTIES]");
                File.WriteAllLines(hdv, lines.Take(from).Concat(lines.Skip(to)));
                CarStat_2.CarStat2 w = Ui.NewWindow();
                // The load stops once to offer filler data; OK goes on with it, while Cancel drops
                // the car.
                Assert.Contains("Load Filler Data?", Assert.Single(Ui.Load(w, Path.Combine(tmp.Path, "SampleGT_A.veh"), "", answer)));
                Ui.Run(() =>
                {
                    Assert.Equal(title, w.Text);
                    // The filler [PITMENU] allows all four tyres only, the car's own would allow two
                    if (answer == DialogResult.OK)
                        Assert.Equal(new object[] { "0", "4" }, w.dropChangeTires.Items.Cast<object>());
                    else
                        Assert.Null(w.getCarData.Tyrelocation);
                });
            }
        }

        /// <summary>
        /// Ticks a level and calls the upgrade tree's check handler with a mouse action, as a click
        /// would report it.
        /// </summary>
        static void Tick(CarStat_2.CarStat2 w, TreeNode level)
        {
            level.Checked = true;
            Ui.Call(w, "treeUpgrades_AfterCheck", w.treeUpgrades, new TreeViewEventArgs(level, TreeViewAction.ByMouse));
        }

        [Fact]
        public void UpgradeLevels_ChangePowerTorqueAndWeight()
        {
            Ui.Store(Metric);
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            Ui.Run(() =>
            {
                TreeNode engine = w.treeUpgrades.Nodes[0], weight = w.treeUpgrades.Nodes[1];
                Assert.Equal(new[] { "Engine", "Weight" }, new[] { engine.Text, weight.Text });
                // "Tuned": GeneralPowerMult*=1.1, GeneralTorqueMult*=1.05
                Tick(w, engine.Nodes[1]);
                // Levels in one group exclude each other: ticking Tuned unticks the first level.
                Assert.False(engine.Nodes[0].Checked);
                // 344 × 1.1 = 378.4 kW and 520 × 1.05 = 546 Nm; the graph peak matches to six
                // decimals.
                Assert.Equal("378.4 kW @ 7000 rpm", Ui.Label(w, "lblPower"));
                Assert.Equal(378.4, Peak(w.getZedEngine, "Power"), 6);
                Assert.Equal("546 Nm @ 5000 rpm", Ui.Label(w, "lblTorque"));
                // Ticking the first level back restores the base figures.
                Tick(w, engine.Nodes[0]);
                Assert.Equal("344 kW @ 7000 rpm", Ui.Label(w, "lblPower"));
                Tick(w, weight.Nodes[1]);
                // The weight level takes 1250 kg down to 1150 kg and leaves power alone.
                Assert.Equal("1150 kg", Ui.Label(w, "lblWeight"));
                Assert.Equal("344 kW @ 7000 rpm", Ui.Label(w, "lblPower"));
            });
        }

        // [PITMENU]: preparation 5.0; fuelling 1.0 + 40 l / 2.5 l/s + 1.0 = 18; four tyres 10.0;
        // front wing 5.0
        [Theory]
        [InlineData("40", "1", false, "23 secs")]
        [InlineData("40", "0", false, "33 secs")]
        [InlineData("40", "1", true, "28 secs")]
        [InlineData("abc", "1", false, null)]
        public void PitStopSimulation_AddsTheTimes(string fuel, string tyresConcurrent, bool frontWing, string total)
        {
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            System.Collections.Generic.List<string> messages = Ui.Answering(DialogResult.OK, () =>
            {
                w.tabs.SelectedIndex = 4;
                // The fourth tiretime field is replaced by the case's value: 1 lets the 10 s tyre
                // change run during the 18 s of fuelling and 0 adds it, while the front wing adds
                // 5 s either way, so 5 + 18 = 23, 5 + 18 + 10 = 33 and 23 + 5 = 28.
                w.getCarData.HDVehicleData.Values["pitmenu"]["tiretime"][0] = "6.0, 10.0, 2.0, " + tyresConcurrent;
                w.txtAmountFuel.Text = fuel;
                w.dropChangeTires.SelectedItem = "4";
                w.chkFrontWing.Checked = frontWing;
                w.btnSimulatePitstop.PerformClick();
            });
            Ui.Run(() =>
            {
                // A fuel amount that is not a number shows no result and exactly one message about
                // the amount of fuel.
                Assert.Equal(total != null, w.grpPitResult.Visible);
                if (total != null) Assert.Equal(total, w.lblPitResultTotal.Text);
            });
            if (total == null) Assert.Contains("amount of fuel", Assert.Single(messages));
            else Assert.Empty(messages);
        }

        [Fact]
        public void PitStopSimulation_LeavesOutOptionsThatAreNotEnabled()
        {
            CarStat_2.CarStat2 w = Ui.Open(CarA);
            Ui.Run(() =>
            {
                w.tabs.SelectedIndex = 4;
                // The override enables the wedge and track bar boxes, and turning it off disables
                // them again, as [PITMENU] leaves both off.
                w.chkPitStopManualOverwrite.Checked = true;
                w.chkWedge.Checked = true;
                w.chkTrackbar.Checked = true;
                w.chkPitStopManualOverwrite.Checked = false;
                w.txtAmountFuel.Text = "0";
                w.btnSimulatePitstop.PerformClick();
                // Wedge and track bar are off in [PITMENU]: preparation alone
                Assert.False(w.chkWedge.Enabled);
                Assert.Equal("5 secs", w.lblPitResultTotal.Text);
            });
        }
    }
}
