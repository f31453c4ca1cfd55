/*
 * Starts the application by loading version info, text macros and settings, choosing the UI
 * language, translating the message box titles, then running the main form.
 */
using System;
using System.Windows.Forms;
using AnyUtilsLib;

namespace AnyPictureScramble
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            VerInfo.Initialize(AppUtils.EXE_FILE);
            MultiLang.AddMacro("{APP}", VerInfo.Name);
            MultiLang.AddMacro("{N}", "\n");

            AppUtils.LoadSettings();
            // On first run, the language code returned by MultiLang.Initialize is kept in the
            // settings; later runs pass that saved code back in.
            if (Settings.FirstRun)
                Settings.LanguageCode = MultiLang.Initialize(AppUtils.LANG_DIR);
            else
                MultiLang.Initialize(AppUtils.LANG_DIR, Settings.LanguageCode);

            MsgBox.Translate(
                StringRes.S_TITLE_ERR,
                StringRes.S_TITLE_QRY,
                StringRes.S_TITLE_INFO);

            Application.Run(new FormMain());
        }
    }
}
