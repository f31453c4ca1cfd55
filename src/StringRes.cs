/*
 * Holds every user-facing string as a static read-only field set once by the static constructor.
 * English text is assigned first; if AnyUtilsLib.MultiLang is already initialized, each field is
 * then replaced with the resource under its key. Because a static constructor runs only once, on
 * first access, the language must be set up before any of these fields is read, and a later
 * language change takes effect only after a restart, as the language message itself tells the
 * user.
 */
using System;
using System.Windows.Forms;

namespace AnyPictureScramble
{
    static class StringRes
    {
        /// <summary>
        /// Captions for question, information and error messages.
        /// </summary>
        public static readonly string S_TITLE_QRY;
        public static readonly string S_TITLE_INFO;
        public static readonly string S_TITLE_ERR;

        public static readonly string S_INFO_NO_NEW_VERSION;
        public static readonly string S_INFO_NEW_VERSION;

        public static readonly string S_INFO_LANGUAGE_CHANGED;
        public static readonly string S_INFO_NEW_GAME_CREATED;

        public static readonly string S_ERR_INVALID_PICTURE;
        public static readonly string S_ERR_SMALL_PICTURE;
        public static readonly string S_ERR_UPDATE;
        public static readonly string S_ERR_UNEXPECTED;

        public static readonly string S_ABOUT_TEXT;
        public static readonly string S_ABOUT_VERSION;
        public static readonly string S_ABOUT_DATE;
        public static readonly string S_ABOUT_COPYRIGHT;
        public static readonly string S_ABOUT_WEBSITE;
        public static readonly string S_ABOUT_WARNING;
        public static readonly string S_ABOUT_BUTTON_OK;

        public static readonly string S_LANG_TEXT;
        public static readonly string S_LANG_BUTTON_OK;
        public static readonly string S_LANG_LINKLABEL_TRANSLATE;

        static StringRes()
        {
            S_TITLE_QRY = "Question";
            S_TITLE_INFO = "Information";
            S_TITLE_ERR = "Error";

            S_INFO_NO_NEW_VERSION = "No new version is available at the moment.";
            // Callers must supply two format arguments: {0} the version and {1} a DateTime shown
            // in short date form by the d specifier.
            S_INFO_NEW_VERSION = "A new version {0} is available since {1:d}.\nWould you like to download it now?";

            // The program name is read from VerInfo at the moment the static constructor runs and
            // baked into the string.
            S_INFO_LANGUAGE_CHANGED = "You must restart " + AnyUtilsLib.VerInfo.Name + " to change to the new language.";
            // In Windows Forms control text a doubled ampersand shows a single ampersand, since a
            // single one marks an access key.
            S_INFO_NEW_GAME_CREATED = "You have created a new picture scramble puzzle!\n\n"
                + "To start play, click the Scramble && Play button.\n\n"
                + "To move a tile, press one of the arrow keys on your keyboard, "
                + "or click the tile you want to move.";

            S_ERR_INVALID_PICTURE = "Sorry, but the picture file is not of acceptable format, or is corrupted.";
            S_ERR_SMALL_PICTURE = "Sorry, but the picture is too small for a scramble game.";
            S_ERR_UPDATE = "Unable to retrieve update information from the server.\nPlease try again later.";
            // {0} takes the error type and {1} the error message.
            S_ERR_UNEXPECTED = "An unexpected error has occurred.\n\n" + "Error type: {0}\n" + "Error message: {1}";

            S_ABOUT_TEXT = "About";
            S_ABOUT_VERSION = "Version:";
            S_ABOUT_DATE = "Date:";
            S_ABOUT_COPYRIGHT = "Copyright:";
            S_ABOUT_WEBSITE = "Website:";
            // Only the About box warning text; each line is joined into one string at
            // initialization.
            S_ABOUT_WARNING = "Warning: This computer program is protected by copyright law and international treaties. " +
                              "Unauthorized reproduction or modification of this program, or any portion of it, may result in " +
                              "severe civil and criminal penalties, and will be prosecuted to the maximum extent possible under the law.";
            S_ABOUT_BUTTON_OK = "OK";

            S_LANG_TEXT = "Languages";
            S_LANG_BUTTON_OK = "OK";
            // Uses the same program name from VerInfo as the language message.
            S_LANG_LINKLABEL_TRANSLATE = "How can I help translate " + AnyUtilsLib.VerInfo.Name + "?";

            // When MultiLang is not initialized, every English default above stays in place.
            if (AnyUtilsLib.MultiLang.Initialized)
            {
                S_TITLE_QRY = AnyUtilsLib.MultiLang.GetResource("S_TITLE_QRY");
                S_TITLE_INFO = AnyUtilsLib.MultiLang.GetResource("S_TITLE_INFO");
                S_TITLE_ERR = AnyUtilsLib.MultiLang.GetResource("S_TITLE_ERR");

                S_INFO_NO_NEW_VERSION = AnyUtilsLib.MultiLang.GetResource("S_INFO_NO_NEW_VERSION");
                S_INFO_NEW_VERSION = AnyUtilsLib.MultiLang.GetResource("S_INFO_NEW_VERSION");

                S_INFO_LANGUAGE_CHANGED = AnyUtilsLib.MultiLang.GetResource("S_INFO_LANGUAGE_CHANGED");
                S_INFO_NEW_GAME_CREATED = AnyUtilsLib.MultiLang.GetResource("S_INFO_NEW_GAME_CREATED");

                // These two resource keys drop the ERR part of the field names, so translation
                // files must use S_INVALID_PICTURE and S_SMALL_PICTURE.
                S_ERR_INVALID_PICTURE = AnyUtilsLib.MultiLang.GetResource("S_INVALID_PICTURE");
                S_ERR_SMALL_PICTURE = AnyUtilsLib.MultiLang.GetResource("S_SMALL_PICTURE");
                S_ERR_UPDATE = AnyUtilsLib.MultiLang.GetResource("S_ERR_UPDATE");
                S_ERR_UNEXPECTED = AnyUtilsLib.MultiLang.GetResource("S_ERR_UNEXPECTED");

                S_ABOUT_TEXT = AnyUtilsLib.MultiLang.GetResource("S_ABOUT_TEXT");
                S_ABOUT_VERSION = AnyUtilsLib.MultiLang.GetResource("S_ABOUT_VERSION");
                S_ABOUT_DATE = AnyUtilsLib.MultiLang.GetResource("S_ABOUT_DATE");
                S_ABOUT_COPYRIGHT = AnyUtilsLib.MultiLang.GetResource("S_ABOUT_COPYRIGHT");
                S_ABOUT_WEBSITE = AnyUtilsLib.MultiLang.GetResource("S_ABOUT_WEBSITE");
                S_ABOUT_WARNING = AnyUtilsLib.MultiLang.GetResource("S_ABOUT_WARNING");
                S_ABOUT_BUTTON_OK = AnyUtilsLib.MultiLang.GetResource("S_ABOUT_BUTTON_OK");

                // Strings for the language dialog; the last key covers the link text about helping
                // translate.
                S_LANG_TEXT = AnyUtilsLib.MultiLang.GetResource("S_LANG_TEXT");
                S_LANG_BUTTON_OK = AnyUtilsLib.MultiLang.GetResource("S_LANG_BUTTON_OK");
                S_LANG_LINKLABEL_TRANSLATE = AnyUtilsLib.MultiLang.GetResource("S_LANG_LINKLABEL_TRANSLATE");
            }
        }
    }
}
