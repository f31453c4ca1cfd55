// Stand-in for the maker's AnyUtilsLib library: message boxes with translated titles, and the
// information box with a "don't show again" check box.
using System.Drawing;
using System.Windows.Forms;

namespace AnyUtilsLib
{
    public static class MsgBox
    {
        private static string errTitle = "Error";
        private static string queryTitle = "Question";
        private static string infoTitle = "Information";

        public static void Translate(string errTitle, string queryTitle, string infoTitle)
        {
            MsgBox.errTitle = errTitle;
            MsgBox.queryTitle = queryTitle;
            MsgBox.infoTitle = infoTitle;
        }

        public static void Error(string format, params object[] args)
        {
            MsgForm.Run(errTitle, Format(format, args), null, MessageBoxButtons.OK);
        }

        public static void Info(string format, params object[] args)
        {
            MsgForm.Run(infoTitle, Format(format, args), null, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Asks Yes or No; true on Yes.
        /// </summary>
        public static bool Query(string format, params object[] args)
        {
            return MsgForm.Run(queryTitle, Format(format, args), null, MessageBoxButtons.YesNo)
                == DialogResult.Yes;
        }

        internal static string InfoTitle
        {
            get { return infoTitle; }
        }

        private static string Format(string format, object[] args)
        {
            return args.Length == 0 ? format : string.Format(format, args);
        }
    }

    public static class MsgCheckBox
    {
        /// <summary>
        /// Shows the information with a "don't show again" box, whose state comes back in flag.
        /// </summary>
        public static void Info(string text, ref bool flag)
        {
            CheckBox check = new CheckBox();
            check.Text = "Don't show this again";
            check.Checked = flag;
            MsgForm.Run(MsgBox.InfoTitle, text, check, MessageBoxButtons.OK);
            flag = check.Checked;
        }
    }

    /// <summary>
    /// A text label, an optional check box, and OK or Yes/No buttons.
    /// </summary>
    internal static class MsgForm
    {
        public static DialogResult Run(string title, string text, CheckBox check, MessageBoxButtons buttons)
        {
            using (Form form = new Form())
            {
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                FlowLayoutPanel panel = new FlowLayoutPanel();
                panel.FlowDirection = FlowDirection.TopDown;
                panel.WrapContents = false;
                panel.AutoSize = true;
                panel.Padding = new Padding(10);
                Label label = new Label();
                label.Text = text;
                label.AutoSize = true;
                label.MaximumSize = new Size(400, 0);
                panel.Controls.Add(label);
                if (check != null) { check.AutoSize = true; panel.Controls.Add(check); }

                FlowLayoutPanel row = new FlowLayoutPanel();
                row.AutoSize = true;
                if (buttons == MessageBoxButtons.YesNo)
                {
                    row.Controls.Add(NewButton("Yes", DialogResult.Yes));
                    row.Controls.Add(NewButton("No", DialogResult.No));
                }
                else
                {
                    row.Controls.Add(NewButton("OK", DialogResult.OK));
                }
                form.AcceptButton = (IButtonControl)row.Controls[0];
                panel.Controls.Add(row);
                form.Controls.Add(panel);
                return form.ShowDialog();
            }
        }

        private static Button NewButton(string text, DialogResult result)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            return button;
        }
    }
}
