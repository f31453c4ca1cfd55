// Stand-in for the maker's AnyUtilsLib library: language files of plain KEY=value lines, one file
// a language named by its code (e.g. en.lng), with macros such as {APP} replaced on reading.
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace AnyUtilsLib
{
    public static class MultiLang
    {
        private const string EXT = ".lng";
        private static Dictionary<string, string> macros = new Dictionary<string, string>();
        private static Dictionary<string, string> texts;

        public static bool Initialized
        {
            get { return texts != null; }
        }

        public static void AddMacro(string key, string value)
        {
            macros[key] = value;
        }

        /// <summary>
        /// Lets the user pick one of the language files in dir, loads it and returns its code;
        /// "" when there is none.
        /// </summary>
        public static string Initialize(string dir)
        {
            ListBox list = new ListBox();
            string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, "*" + EXT) : new string[0];
            foreach (string file in files)
                list.Items.Add(Path.GetFileNameWithoutExtension(file));
            if (list.Items.Count == 0) return "";
            list.SelectedIndex = 0;

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;
            list.Dock = DockStyle.Fill;
            string code;
            using (Form form = new Form())
            {
                form.Text = "Language";
                form.ClientSize = new System.Drawing.Size(220, 160);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                form.ShowDialog();
                code = (string)list.SelectedItem;
            }
            Initialize(dir, code);
            return code;
        }

        /// <summary>
        /// Loads the file of the given code; a missing file leaves Initialized false.
        /// </summary>
        public static void Initialize(string dir, string code)
        {
            string file = dir + code + EXT;
            if (!File.Exists(file)) return;
            texts = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int i = line.IndexOf('=');
                if (i > 0) texts[line.Substring(0, i).Trim()] = line.Substring(i + 1);
            }
        }

        public static string GetResource(string key)
        {
            string text;
            if (!texts.TryGetValue(key, out text)) return key;
            foreach (KeyValuePair<string, string> macro in macros)
                text = text.Replace(macro.Key, macro.Value);
            return text;
        }
    }
}
