using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
namespace CarStat2.Tests {
public class Scratch {
  readonly ITestOutputHelper o; public Scratch(ITestOutputHelper o) { this.o = o; }
  void dump(Control c, string ind) { o.WriteLine(ind + c.GetType().FullName + " '" + c.Text + "' " + c.Name); foreach (Control k in c.Controls) dump(k, ind + "  "); }
  [Fact] public void Explore() {
    var w = Ui.NewWindow();
    Ui.Run(() => {
      var timer = new System.Windows.Forms.Timer { Interval = 200 };
      timer.Tick += (s, e) => {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
          if (f == w) continue;
          o.WriteLine("FORM " + f.GetType().FullName + " " + f.Text);
          dump(f, " ");
          timer.Stop();
          var combo = f.Controls.OfType<ComboBox>().Concat(f.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<ComboBox>())).ToList();
          f.DialogResult = DialogResult.Cancel;
        }
      };
      timer.Start();
      var texts = new System.Collections.Generic.List<string>();
      try { Ui.Call(w, "openTBCFileToolStripMenuItem_Click", null, EventArgs.Empty); } catch (Exception ex) { o.WriteLine("EX " + ex); }
      timer.Dispose();
    });
    Ui.Close(w);
    Assert.True(false);
  }
}}
