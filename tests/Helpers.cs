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
        /// Runs action on the UI thread, closing every message box it opens with answer; gives their texts.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Run(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add(box.Text + ": " + Get(box, "msgbox_text"));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                try { action(); } finally { timer.Dispose(); }
            });
            return texts;
        }

        /// <summary>
        /// A main window of its own (master); Dispose it through Close below, never Form.Close.
        /// </summary>
        public static CarStat_2.CarStat2 NewWindow()
        {
            CarStat_2.CarStat2 window = null;
            Run(() => window = new CarStat_2.CarStat2(new VersionNumber(2, 3)));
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
            Load(window, veh, mas);
            return window;
        }

        /// <summary>
        /// Disposes a window without FormClosed, whose handler ends the process for a master.
        /// </summary>
        public static void Close(Form window)
        {
            Run(() =>
            {
                window.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), window, "CarStat_FormClosed");
                window.Dispose();
            });
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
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

        /// <summary>
        /// Keeps HKCU\SOFTWARE\CarStat values and puts them back (or removes them) when disposed.
        /// </summary>
        public sealed class SavedRegistry : IDisposable
        {
            readonly Dictionary<string, object> values = new Dictionary<string, object>();
            public SavedRegistry(params string[] names)
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\CarStat");
                foreach (string name in names) values[name] = key.GetValue(name);
            }
            public void Dispose()
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\CarStat");
                foreach (KeyValuePair<string, object> v in values)
                {
                    if (v.Value == null) key.DeleteValue(v.Key, false);
                    else key.SetValue(v.Key, v.Value);
                }
            }
        }

        /// <summary>
        /// A temp copy of a folder, deleted when disposed.
        /// </summary>
        public sealed class TempCopy : IDisposable
        {
            public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "carstat-test-" + Guid.NewGuid().ToString("N"));
            public TempCopy(string from)
            {
                foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                    Directory.CreateDirectory(dir.Replace(from, Path));
                Directory.CreateDirectory(Path);
                foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                    File.Copy(file, file.Replace(from, Path));
            }
            public void Dispose() { try { Directory.Delete(Path, true); } catch { } }
        }
    }
}
