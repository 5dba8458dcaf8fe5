using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CarStat_2;
using Microsoft.Win32;
using Misc;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CarStat2.Tests
{
    /// <summary>
    /// Closes the windows a test leaves open and puts the program's registry values back.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        readonly Dictionary<string, object> saved;

        protected UiTest()
        {
            Ui.Run(() => { });
            saved = Ui.Key().GetValueNames().ToDictionary(n => n, n => Ui.Key().GetValue(n));
        }

        public void Dispose()
        {
            try { Ui.CloseAll(); }
            finally
            {
                foreach (string name in Ui.Key().GetValueNames().Where(n => !saved.ContainsKey(n))) Ui.Key().DeleteValue(name);
                foreach (KeyValuePair<string, object> value in saved) Ui.Key().SetValue(value.Key, value.Value);
            }
        }
    }

    /// <summary>
    /// Runs all window work on one STA thread of its own, with a time limit, answers the message
    /// boxes the program opens, and reaches private members.
    /// </summary>
    static class Ui
    {
        public static readonly string Sample = Path.GetFullPath(Path.Combine(Environment.CurrentDirectory, "../../../../stubs/rFactor2"));
        public static readonly string CarFolder = Path.Combine(Sample, "Installed/Vehicles/SampleGT/1.00");
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // Extractions go to a temp folder of the tests, not beside the test runner.
            MiscFunctions.tempFolder = Path.Combine(Path.GetTempPath(), "carstat-tests-temp");
            // The MAS extraction script the program writes at start, for tests that read without a window
            if (!File.Exists("rfactor2.bms")) File.WriteAllBytes("rfactor2.bms", CarStat_2.Properties.Resources.rfactor2);
            Thread thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            thread.CurrentCulture = new CultureInfo("en-US");
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action, int seconds = 90)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            if (!done.Wait(seconds * 1000)) throw new TimeoutException("UI work did not end in " + seconds + " s");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs action on the UI thread while a watcher closes every message box (of any thread) with
        /// answer and gives their texts; a file dialog gets file and Open (Cancel when file is null).
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, string file = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            bool done = false;
            Thread watcher = new Thread(() =>
            {
                for (Thread.Sleep(50); !Volatile.Read(ref done); Thread.Sleep(50))
                {
                    List<Form> open;
                    try { open = Application.OpenForms.Cast<Form>().ToList(); } catch (InvalidOperationException) { continue; }
                    foreach (Form box in open.Where(f => f.IsHandleCreated && (f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "DialogForm" && f.Visible) && seen.Add(f)))
                        box.BeginInvoke((Action)(() => Answer(box, answer, file, texts)));
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
            try { Run(action); } finally { done = true; watcher.Join(); }
            lock (texts) return texts.ToList();
        }

        static void Answer(Form box, DialogResult answer, string file, List<string> texts)
        {
            if (box.GetType().Name == "MessageBoxForm")
            {
                lock (texts) texts.Add(box.Text + ": " + Get(box, "msgbox_text"));
                box.DialogResult = answer;
                return;
            }
            if (file != null)
                box.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            box.Controls.OfType<Button>().First(b => b.Text == (file == null ? "Cancel" : "Open")).PerformClick();
        }

        /// <summary>
        /// A shown main window (a master: never Close it, UiTest disposes it).
        /// </summary>
        public static CarStat_2.CarStat2 NewWindow()
        {
            CarStat_2.CarStat2 window = null;
            Run(() => { window = new CarStat_2.CarStat2(new VersionNumber(2, 3)); window.Show(); });
            return window;
        }

        /// <summary>
        /// Loads a car as File > Open vehicle file does after its dialog (MAS "" for a loose file).
        /// </summary>
        public static List<string> Load(CarStat_2.CarStat2 window, string veh, string mas = "", DialogResult answer = DialogResult.OK)
        {
            return Answering(answer, () =>
            {
                window.getCarData.Reset();
                window.getCarData.VEHlocation = veh;
                window.getCarData.MASlocation = mas;
                Call(window, "loadFiles", true);
            });
        }

        public static CarStat_2.CarStat2 Open(string veh, string mas = "")
        {
            CarStat_2.CarStat2 window = NewWindow();
            Xunit.Assert.Empty(Load(window, veh, mas));
            return window;
        }

        /// <summary>
        /// Disposes every open window; a main window without its FormClosed, whose handler ends the
        /// process for a master.
        /// </summary>
        public static void CloseAll()
        {
            Run(() =>
            {
                foreach (Form window in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    if (window is CarStat_2.CarStat2)
                        window.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), window, "CarStat_FormClosed");
                    window.Dispose();
                }
            });
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = (target as Type ?? target.GetType()).GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(m.IsStatic ? null : target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static object Get(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(target);
            }
            throw new MissingFieldException(field);
        }

        public static string Label(Form window, string name)
        {
            return window.Controls.Find(name, true)[0].Text;
        }

        public static RegistryKey Key()
        {
            return Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\CarStat");
        }

        /// <summary>
        /// Sets HKCU\SOFTWARE\CarStat values: name, value, name, value, ... (null removes); UiTest puts the old ones back.
        /// </summary>
        public static void Store(params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
            {
                if (pairs[i + 1] == null) Key().DeleteValue(pairs[i], false);
                else Key().SetValue(pairs[i], pairs[i + 1]);
            }
        }

        /// <summary>
        /// A temp copy of a folder, deleted when disposed.
        /// </summary>
        public sealed class TempCopy : IDisposable
        {
            public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "carstat-test-" + Guid.NewGuid().ToString("N"));
            public TempCopy(string from = null)
            {
                Directory.CreateDirectory(Path);
                if (from == null) return;
                foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                    Directory.CreateDirectory(dir.Replace(from, Path));
                foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                    File.Copy(file, file.Replace(from, Path));
            }
            public void Dispose() { try { Directory.Delete(Path, true); } catch { } }
        }
    }
}
