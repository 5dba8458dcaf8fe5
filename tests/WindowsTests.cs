/*
 * These tests drive the CarStat windows through the shared Ui helper. They check that the vehicle
 * selector returns the ticked cars with their file and MAS paths, and that two good cars open a
 * second window whose tyre compound ticks follow the first. They also check that an encrypted or
 * broken car is reported and left out while the rest still open, and that About, Help and Options
 * show their texts. Each test stores its settings with Ui.Store before Ui.NewWindow builds the
 * window, then does its form work inside Ui.Run or Ui.Answering.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CarStat_2;
using CarStat_2.Windows;
using SelectorCarStat2;
using Xunit;

namespace CarStat2.Tests
{
    /// <summary>
    /// The vehicle selector with the multi-car windows, and About, Help and Options.
    /// </summary>
    public class WindowsTests : UiTest
    {
        /// <summary>
        /// Car B of the sample lives inside this MAS archive, so a car read from it carries this
        /// path as MasFile, while a loose car carries an empty string.
        /// </summary>
        static readonly string Mas = Path.Combine(Ui.CarFolder, "SampleGT_B.mas");

        // Ticks car A (loose) and car B (in the MAS; 2 is B_Enc) of the sample mod and presses the button
        static void Choose(VehSelector selector, string button, int second = 1)
        {
            TreeView tree = (TreeView)Ui.Get(selector, "treeVehicles");
            // The tree must hold exactly one mod with three .veh entries in this order, because
            // the ticks below pick cars by position.
            Assert.Equal("SampleGT", tree.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal(new[] { "SampleGT_A.veh", "SampleGT_B.veh", "SampleGT_B_Enc.veh" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.Nodes[0].Nodes[0].Checked = true;
            tree.Nodes[0].Nodes[second].Checked = true;
            ((Button)Ui.Get(selector, button)).PerformClick();
        }

        /// <summary>
        /// OK hands back both ticked cars, in tree order; Cancel hands back none even though two
        /// boxes were ticked.
        /// </summary>
        [Theory]
        [InlineData("btnOk", 2)]
        [InlineData("btnCancel", 0)]
        public void VehicleSelector_GivesTheTickedCars(string button, int count)
        {
            Ui.Store("Startupdir-RF2", Ui.Sample);
            CarStat_2.CarStat2 w = Ui.NewWindow();
            Ui.Run(() =>
            {
                VehSelector selector = new VehSelector("CarStat", w);
                Choose(selector, button);
                List<Vehicle> cars = selector.getCheckedVehicles();
                Assert.Equal(count, cars.Count);
                if (count == 0) return;
                // Car A is loose, so its MasFile is empty; car B keeps the archive path in Mas.
                Assert.Equal(new[] { Path.Combine(Ui.CarFolder, "SampleGT_A.veh"), "" }, new[] { cars[0].Locatie, cars[0].MasFile });
                Assert.Equal(new[] { Path.Combine(Ui.CarFolder, "SampleGT_B.veh"), Mas }, new[] { cars[1].Locatie, cars[1].MasFile });
            });
        }

        [Fact]
        public void TwoCarsFromTheSelector_OpenASecondWindowThatFollows()
        {
            Ui.Store("Startupdir-RF2", Ui.Sample);
            CarStat_2.CarStat2 w = Ui.NewWindow();
            // The dialogs are answered with OK, and exactly one message is expected: the notice
            // that two cars switch to multi-car mode.
            List<string> messages = Ui.Answering(DialogResult.OK, () =>
            {
                Ui.Call(w, "openVehicleSelectorToolStripMenuItem_Click", null, EventArgs.Empty);
                Choose((VehSelector)Ui.Get(w, "selecta"), "btnOk");
            });
            Assert.Contains("multi-car mode", Assert.Single(messages));
            Ui.Run(() =>
            {
                // The first window takes car A itself, and car B gets a new window held in the
                // first window's instances list, which must then contain exactly one entry.
                CarStat_2.CarStat2 second = Assert.Single((List<CarStat_2.CarStat2>)Ui.Get(w, "instances"));
                Assert.Equal("CarStat 2.3 - SampleGT_A.veh", w.Text);
                Assert.Equal("CarStat 2.3 - SampleGT_B.veh", second.Text);
                // 1180.0 kg is car B's weight; car A shows 1250.0 kg in the later tests, so this
                // proves the second window loaded B.
                Assert.Equal("1180.0 kg", Ui.Label(second, "lblWeight"));
                // Ticking and selecting compound row 1 in the first window must carry over to the
                // second, whose tyre graph then draws two curves.
                Assert.False(second.getCheckCompounds3.GetItemChecked(1));
                w.getCheckCompounds3.SetItemChecked(1, true);
                w.getCheckCompounds3.SelectedIndex = 1;
                Assert.True(second.getCheckCompounds3.GetItemChecked(1));
                Assert.Equal(2, second.getZedTire.GraphPane.CurveList.Count);
                // A check changed on the selected row, as a click on it raises the handler
                w.getCheckCompounds3.SetItemChecked(1, false);
                // Setting the check from code alone does not run the handler here, so it is called
                // by hand; afterwards the second window's graph drops back to one curve.
                Ui.Call(w, "CheckCompounds3_SelectedIndexChanged", w.getCheckCompounds3, EventArgs.Empty);
                Assert.Single(second.getZedTire.GraphPane.CurveList);
            });
        }

        [Fact]
        public void EncryptedCarFromTheSelector_GetsItsMessageAndTheOthersOpen()
        {
            // With ReadEncrypted set to False, the encrypted third car must be refused with a
            // message, while car A still opens.
            Ui.Store("Startupdir-RF2", Ui.Sample, "ReadEncrypted", "False");
            CarStat_2.CarStat2 w = Ui.NewWindow();
            List<string> messages = Ui.Answering(DialogResult.OK, () =>
            {
                Ui.Call(w, "openVehicleSelectorToolStripMenuItem_Click", null, EventArgs.Empty);
                Choose((VehSelector)Ui.Get(w, "selecta"), "btnOk", 2);
            });
            Assert.Contains(messages, m => m.Contains("encrypted data"));
            Assert.DoesNotContain(messages, m => m.Contains("Filler"));
            Ui.Run(() =>
            {
                // Only car A survives, so no second window is made and the first window shows A's
                // 1250.0 kg.
                Assert.Empty((List<CarStat_2.CarStat2>)Ui.Get(w, "instances"));
                Assert.Equal("CarStat 2.3 - SampleGT_A.veh", w.Text);
                Assert.Equal("1250.0 kg", Ui.Label(w, "lblWeight"));
            });
        }

        [Fact]
        public void CarFailingAfterItsTyreFile_GetsNoWindow()
        {
            // The work is done on a temporary copy of the sample, so the files written below never
            // touch the shared sample folder.
            using (Ui.TempCopy tmp = new Ui.TempCopy(Ui.Sample))
            {
                string folder = Path.Combine(tmp.Path, "Installed/Vehicles/SampleGT/1.00");
                // Car D copies car A but points at its own hdv, whose engine entry names a file
                // that does not exist.
                File.WriteAllText(Path.Combine(folder, "SampleGT_D.veh"), File.ReadAllText(Path.Combine(folder, "SampleGT_A.veh")).Replace("SampleGT_A", "SampleGT_D"));
                File.WriteAllText(Path.Combine(folder, "SampleGT_D.hdv"), File.ReadAllText(Path.Combine(folder, "SampleGT_A.hdv")).Replace("Normal=SampleGT_A_Engine", "Normal=NoSuchEngine"));
                Ui.Store("Startupdir-RF2", tmp.Path);
                CarStat_2.CarStat2 w = Ui.NewWindow();
                List<string> messages = Ui.Answering(DialogResult.Cancel, () =>
                {
                    Ui.Call(w, "openVehicleSelectorToolStripMenuItem_Click", null, EventArgs.Empty);
                    VehSelector selector = (VehSelector)Ui.Get(w, "selecta");
                    // Exactly cars A and D are ticked, matched by name rather than by position.
                    foreach (TreeNode car in ((TreeView)Ui.Get(selector, "treeVehicles")).Nodes[0].Nodes)
                        car.Checked = car.Text == "SampleGT_A.veh" || car.Text == "SampleGT_D.veh";
                    ((Button)Ui.Get(selector, "btnOk")).PerformClick();
                });
                Assert.Contains(messages, m => m.Contains("Engine file not found"));
                Assert.DoesNotContain(messages, m => m.Contains("Filler"));
                Ui.Run(() =>
                {
                    // The failing car D gets no window of its own, and the first window is left
                    // showing car A.
                    Assert.Empty((List<CarStat_2.CarStat2>)Ui.Get(w, "instances"));
                    Assert.Equal("1250.0 kg", Ui.Label(w, "lblWeight"));
                });
            }
        }

        [Fact]
        public void AboutHelpAndOptions_OpenWithTheirTexts()
        {
            CarStat_2.CarStat2 w = Ui.NewWindow();
            Ui.Run(() =>
            {
                w.aboutToolStripMenuItem.PerformClick();
                w.helpToolStripMenuItem1.PerformClick();
                w.optionsToolStripMenuItem.PerformClick();
                // All three forms are opened first and then looked up among the open forms, each
                // expected exactly once.
                Assert.Equal("Version 2.3", ((Label)Ui.Get(Application.OpenForms.OfType<About>().Single(), "lblVersion")).Text);
                string help = ((TextBox)Ui.Get(Application.OpenForms.OfType<CarStat_2.Windows.Help>().Single(), "tbHelp")).Text;
                Assert.Contains("Setup Manager", help);
                Assert.Contains("press OK to open them", help);
                CheckBox only = (CheckBox)Ui.Get(Application.OpenForms.OfType<OptionsMenu>().Single(), "chkOnlyNonEncrypted");
                // The box shows the inverse of the stored read-encrypted setting.
                Assert.Equal(!RegistryFunctions.LoadReadEncrytedFiles(), only.Checked);
            });
        }

        [Theory]
        [InlineData(true, "encrypted data")]
        [InlineData(false, null)]
        public void OnlyNonEncryptedOption_RefusesTheEncryptedCar(bool only, string message)
        {
            // The stored ReadEncrypted value is cleared, so only the option box below decides.
            Ui.Store("ReadEncrypted", null);
            CarStat_2.CarStat2 w = Ui.NewWindow();
            Ui.Run(() =>
            {
                w.optionsToolStripMenuItem.PerformClick();
                CheckBox box = (CheckBox)Ui.Get(Application.OpenForms.OfType<OptionsMenu>().Single(), "chkOnlyNonEncrypted");
                // Passing through the opposite value first makes the box change state, and so run
                // its handler, even when it already held the wanted value.
                box.Checked = !only;
                box.Checked = only;
            });
            // Loads the encrypted car together with its MAS archive, straight into the window.
            List<string> messages = Ui.Load(w, Path.Combine(Ui.CarFolder, "SampleGT_B_Enc.veh"), Mas);
            if (message == null) Assert.Empty(messages);
            else Assert.Contains(message, Assert.Single(messages));
            // A refused car leaves the bare title; an accepted one appends its file name.
            Ui.Run(() => Assert.Equal(only ? "CarStat 2.3" : "CarStat 2.3 - SampleGT_B_Enc.veh", w.Text));
        }
    }
}
