/*
 * Exposes one shared SettingsData instance through static properties that read and write it
 * directly. Load or LoadDefault must run before any property is used, since the field starts null
 * and every accessor dereferences it. Save and Load pass the whole object to the library's
 * ObjectPersist under the given file name.
 */
using AnyUtilsLib;

namespace AnyPictureScramble
{
    static class Settings
    {
        private static SettingsData data;

        public static string LanguageCode
        {
            get { return data.LanguageCode; }
            set { data.LanguageCode = value; }
        }

        public static bool FirstRun
        {
            get { return data.FirstRun; }
            set { data.FirstRun = value; }
        }

        public static bool ShowHelpNewGame
        {
            get { return data.ShowHelpNewGame; }
            set { data.ShowHelpNewGame = value; }
        }

        public static bool ShowHelpSolution
        {
            get { return data.ShowHelpSolution; }
            set { data.ShowHelpSolution = value; }
        }

        public static int M
        {
            get { return data.M; }
            set { data.M = value; }
        }

        public static int N
        {
            get { return data.N; }
            set { data.N = value; }
        }

        public static GameLevel GameLevel
        {
            get { return data.GameLevel; }
            set { data.GameLevel = value; }
        }

        /// <summary>
        /// LoadDefault never sets this, so after defaults it is null until a caller assigns it.
        /// </summary>
        public static int[] WindowBounds
        {
            get {  return data.WindowBounds; }
            set {  data.WindowBounds = value; }
        }

        public static bool UserPicture
        {
            get { return data.UserPicture; }
            set { data.UserPicture = value; }
        }

        public static int PictureIndex
        {
            get { return data.PictureIndex; }
            set { data.PictureIndex = value; }
        }

        public static int BackgroundIndex
        {
            get { return data.BackgroundIndex; }
            set { data.BackgroundIndex = value; }
        }

        public static string PictureFile
        {
            get { return data.PictureFile; }
            set { data.PictureFile = value; }
        }

        public static void Save(string filename)
        {
            ObjectPersist.WriteConfig(typeof(SettingsData), data, filename);
        }

        /// <summary>
        /// Replaces the whole settings object, so values set before the call are discarded.
        /// </summary>
        public static void Load(string filename)
        {
            data = (SettingsData) ObjectPersist.ReadConfig(typeof(SettingsData), filename);
        }

        /// <summary>
        /// Resets every stored value except WindowBounds; a 3x3 grid satisfies Game.Split's minimum
        /// of 2, and background index 0 is the one entry BackgroundManager holds.
        /// </summary>
        public static void LoadDefault()
        {
            data = new SettingsData();

            // The empty language code is stored as is; picture file is likewise empty because
            // UserPicture is false.
            data.LanguageCode = "";
            data.FirstRun = true;
            data.ShowHelpNewGame = true;
            data.ShowHelpSolution = true;
            data.M = 3;
            data.N = 3;
            data.GameLevel = GameLevel.Medium;
            data.UserPicture = false;
            data.PictureIndex = 0;
            data.PictureFile = "";
            data.BackgroundIndex = 0;
        }
    }
}
