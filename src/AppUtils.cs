using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using AnyUtilsLib;

namespace AnyPictureScramble {
    /// <summary>
    /// App-specific static functions
    /// </summary>
    static class AppUtils {

        /********************************
         *  Constants
         ********************************/

        /// <summary> homepage of product </summary>
        public const string HOME_URL =
            "http://www.vendor.example/";
        /// <summary> update homepage of product </summary>
        public const string UPDATE_URL =
            "http://www.vendor.example/update/anypicture.xml";
        /// <summary> web page to show product information </summary>
        public const string PRODUCT_URL =
            "http://www.vendor.example/anypicture.php";
        /// <summary> email page </summary>
        public const string EMAIL_URL =
            "http://www.vendor.example/contact.php";
        /// <summary> manual web page </summary>
        public const string MANUAL_URL =
            "http://www.vendor.example/emanual/anypicture/index.htm";
        /// <summary> web page to show product translation information </summary>
        public const string TRANSLATE_URL =
            "http://www.vendor.example/translate.php";
        /// <summary> web page to show donation information </summary>
        public const string DONATION_URL =
            "http://www.vendor.example/donate.php";
        /// <summary> mutex string of the application </summary>
        public const string MUTEXT_NAME =
            "RenvaVan.AnyPictureScramble.Mutex.Name";

        /******************************************
         *  Application data dir to store settings
         ******************************************/

        public static readonly string EXE_FILE;      // exe file full path
        public static readonly string SETTINGS_FILE; // settings file full path

        /// <summary> user's languages file path </summary>
        public static readonly string LANG_DIR;

        static AppUtils()
        {
            // Windows 95,98; NT4 -> C:\Windows\Application Data\
            // Windows   2000   -> C:\Documents and Settings\Administrator\...
            //                  -> Local Settings\Application Data\
            // Windows   XP     -> C:\Documents and Settings\<user>\
            //                  -> Local Settings\Application Data\
            // Windows   7      -> C:\Users\Administrator\AppData\Local\
            string path = Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData);
            // Settings go in a per-user folder, which is created here so Save can write without
            // checking for it.
            path = CommUtils.ForceBackSlash(path) + @"RenvaVan\AnyPicture\";
            CommUtils.CreateDirIfNotExists(path);
            SETTINGS_FILE = path + @"settings.xml";

            EXE_FILE = Application.ExecutablePath;
            // Languages are read from next to the executable, not from the per-user data folder.
            LANG_DIR = CommUtils.ForceBackSlash(
                                Path.GetDirectoryName(EXE_FILE))
                                    + @"Languages\";
        }

        /// <summary>
        /// Save settings to file
        /// </summary>
        public static void SaveSettings()
        {
            // write run record
            Settings.FirstRun = false;
            // FirstRun is cleared before saving. A failed save is reported but not rethrown, so
            // closing carries on.
            try {
                Settings.Save(SETTINGS_FILE);
            } catch (Exception ex) {
                MsgBox.Error(ex.Message);
            }
        }

        /// <summary>
        /// Load settings from file
        /// </summary>
        public static void LoadSettings()
        {
            // Any failure to load, including a missing or corrupt file on first run, falls back to
            // the defaults.
            try {
                Settings.Load(SETTINGS_FILE);
            } catch (Exception) {
                Settings.LoadDefault();
            }
        }

        /// <summary>
        /// Load image from file.
        /// 
        /// picture too small exception thrown.
        /// image may be auto resized
        /// </summary>
        public static Image LoadPicture(string pictureFile)
        {
            // An unreadable or missing file throws from this constructor, before the size check
            // runs.
            Bitmap bm = new Bitmap(pictureFile);

            // picture too small
            if (bm.Width < ExPictureTooSmall.MIN_WIDTH ||
                    bm.Height < ExPictureTooSmall.MIN_HEIGHT)
            {
                throw new ExPictureTooSmall();
            }

            // try to auto resize pic so that no scrollbars
            int W, H;
            {
                W = SystemInformation.VirtualScreen.Width;
                H = SystemInformation.VirtualScreen.Height;
            }
            // The picture is scaled down to fit the virtual screen, which covers all monitors,
            // keeping its aspect ratio. It is never enlarged. For example, 4000x2000 on a
            // 1920x1080 screen gives ratio min(0.48, 0.54) = 0.48, which yields 1920x960.
            if (bm.Width > W || bm.Height > H) {
                double ScW = W * 1.0 / bm.Width;
                double ScH = H * 1.0 / bm.Height;
                double ratio = Math.Min(ScW, ScH);
                // Truncation could give 0 for a very thin picture, so each side is held at least 1
                // pixel.
                int w = Math.Max(1, (int)(bm.Width  * ratio));
                int h = Math.Max(1, (int)(bm.Height * ratio));
                Bitmap bm2 = new Bitmap(w, h);
                Graphics g = Graphics.FromImage(bm2);
                g.DrawImage(bm, 0, 0, w, h);
                g.Dispose();
                bm.Dispose();
                return bm2;
            }

            return bm;
        }
    }
}
