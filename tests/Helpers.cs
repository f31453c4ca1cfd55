/*
 * Gives the tests one environment for the whole run and a fresh settings file for each test, then
 * helpers that answer modal dialogs from a timer, search control trees, reach private members by
 * reflection, write blank pictures and record pages passed to xdg-open. The static constructor
 * runs once per run and the instance constructor before each test. Parallel tests are turned off
 * because all of them share Dir, PATH, the settings file and static library state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AnyUtilsLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnyPictureScramble.Tests
{
    /// <summary>
    /// Starts the program's parts in Program.Main's order, once; the per-user settings go to a
    /// folder of the tests' own.
    /// </summary>
    public abstract class ProgramTest
    {
        /// <summary>
        /// A new GUID on each run keeps one run's files apart from another's.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "aps-tests-" + Guid.NewGuid());

        static ProgramTest()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Dir);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AnyPictureScramble.exe");
            VerInfo.Initialize(exe);
            MultiLang.AddMacro("{APP}", VerInfo.Name);
            MultiLang.AddMacro("{N}", "\n");
            MultiLang.Initialize(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages") + @"\", "en");
            MsgBox.Translate(StringRes.S_TITLE_ERR, StringRes.S_TITLE_QRY, StringRes.S_TITLE_INFO);
        }

        protected ProgramTest()
        {
            // File.Delete does nothing when the file is absent, so each test loads settings with
            // no file present, whatever an earlier test saved.
            File.Delete(AppUtils.SETTINGS_FILE);
            AppUtils.LoadSettings();
        }

        /// <summary>
        /// Runs action; each dialog it opens is handed to answer, whose result closes it. Gives the
        /// texts of the dialogs, in order.
        /// </summary>
        public static List<string> Dialogs(Action action, Func<Form, DialogResult> answer)
        {
            List<Form> seen = new List<Form>();
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            // A WinForms timer ticks on the UI thread, so it still fires while action sits inside
            // a modal ShowDialog call.
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Skips forms that were not opened with ShowDialog, such as the main window,
                    // and forms already answered.
                    if (!form.Modal || seen.Contains(form)) continue;
                    seen.Add(form);
                    texts.Add(TextOf(form));
                    form.DialogResult = answer(form);
                    // At most one dialog is answered per tick; a second one waits for the next 50
                    // ms tick.
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        public static string TextOf(Control control)
        {
            string text = control.Text;
            // Depth first, one line per control: a form "New Game" holding a button "OK" gives
            // "New Game\nOK".
            foreach (Control child in control.Controls) text += "\n" + TextOf(child);
            return text;
        }

        public static T Find<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                // Each child is tested before its own children, so the first match in Controls
                // order wins; null when there is none.
                T found = child as T ?? Find<T>(child);
                if (found != null) return found;
            }
            return null;
        }

        public static T Get<T>(object obj, string field)
        {
            // Only fields declared on the runtime type are found, not private fields of a base
            // class; an unknown name makes GetField return null and the call throw.
            return (T)obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        public static void Set(object obj, string field, object value)
        {
            obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(obj, value);
        }

        public static object Call(object obj, string method, params object[] args)
        {
            return obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        public static string PictureFile(int width, int height)
        {
            // The same size always gives the same file, e.g. 2 by 3 gives 2x3.png in Dir.
            string file = Path.Combine(Dir, width + "x" + height + ".png");
            using (Bitmap bm = new Bitmap(width, height)) bm.Save(file);
            return file;
        }

        /// <summary>
        /// Puts an xdg-open on PATH that writes each page it is given to a file, and gives that
        /// file.
        /// </summary>
        public static string FakeBrowser()
        {
            string bin = Path.Combine(Dir, "bin"), pages = Path.Combine(Dir, "pages");
            // The script is written and PATH prepended once per run; OpenWebPage starts xdg-open
            // without the shell, which finds it through PATH.
            if (!Directory.Exists(bin))
            {
                Directory.CreateDirectory(bin);
                File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + pages + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
            // Clears pages from earlier calls.
            File.Delete(pages);
            return pages;
        }

        public static string[] Pages(string pages, int count)
        {
            // The browser process runs on its own, so this polls for up to 100 × 50 ms, 5 s, then
            // reads whatever is there.
            for (int i = 0; i < 100 && (!File.Exists(pages) || File.ReadAllLines(pages).Length < count); i++)
                System.Threading.Thread.Sleep(50);
            string[] lines = File.ReadAllLines(pages);
            // Sorting makes the result independent of the order in which the processes wrote.
            Array.Sort(lines);
            return lines;
        }
    }
}
