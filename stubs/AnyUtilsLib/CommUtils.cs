// Stand-in for the maker's AnyUtilsLib library: small path, window and browser helpers.
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AnyUtilsLib
{
    public static class CommUtils
    {
        /// <summary>
        /// Ends the path with a backslash.
        /// </summary>
        public static string ForceBackSlash(string path)
        {
            return path.EndsWith(@"\") ? path : path + @"\";
        }

        public static void CreateDirIfNotExists(string path)
        {
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        /// <summary>
        /// The form's normal bounds as { x, y, width, height }.
        /// </summary>
        public static int[] GetWindowBounds(Form form)
        {
            Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            return new int[] { r.X, r.Y, r.Width, r.Height };
        }

        public static void SetWindowBounds(Form form, int[] bounds)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = new Rectangle(bounds[0], bounds[1], bounds[2], bounds[3]);
        }

        /// <summary>
        /// Opens the page in the user's browser, through the desktop's xdg-open.
        /// </summary>
        public static void OpenWebPage(string url)
        {
            ProcessStartInfo info = new ProcessStartInfo("xdg-open", url);
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }
}
