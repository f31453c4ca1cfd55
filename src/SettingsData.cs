/*
 * Plain property bag that XmlSerializer writes and reads as a UserSettings root element, one child
 * element per public property. Each private field backs exactly one read/write property, and
 * serialization goes through the properties, so a property needs both get and set to round-trip.
 * The element names come from the XmlElement attributes, not from the property names.
 */
using System.Xml;
using System.Xml.Serialization;

namespace AnyPictureScramble
{
	/// <summary>
	/// A user-definable data type that can be serialized.
	/// </summary>
	[XmlRoot("UserSettings")]
	public class SettingsData
	{
		// All fields to be serialized inside the singleton's configData
		// should have XmlElement attributes specifying an element name.

        private string languageCode;
        /// <summary>
        /// These fields are not serialized themselves; only the public properties wrapping them
        /// are.
        /// </summary>
        private bool firstRun;
        private bool showHelpNewGame;
        private bool showHelpSolution;
        private int m;
        private int n;
        private GameLevel gameLevel;
        private int[] windowBounds;
        private bool userPicture;
        private int pictureIndex;
        private int backgroundIndex;
        private string pictureFile;

        /// <summary>
        /// Renaming any element here means existing settings files no longer fill that property on
        /// load.
        /// </summary>
        [XmlElement("languageCode")]
        public string LanguageCode
        {
            get { return languageCode; }
            set { languageCode = value; }
        }

        [XmlElement("firstRun")]
        public bool FirstRun
        {
            get { return firstRun; }
            set { firstRun = value; }
        }

        [XmlElement("showHelpNewGame")]
        public bool ShowHelpNewGame
        {
            get { return showHelpNewGame; }
            set { showHelpNewGame = value; }
        }

        [XmlElement("showHelpSolution")]
        public bool ShowHelpSolution
        {
            get { return showHelpSolution; }
            set { showHelpSolution = value; }
        }

        [XmlElement("m")]
        public int M
        {
            get { return m; }
            set { m = value; }
        }

        [XmlElement("n")]
        public int N
        {
            get { return n; }
            set { n = value; }
        }

        /// <summary>
        /// XmlSerializer writes enum values by member name, so renaming a GameLevel member breaks
        /// reading stored files.
        /// </summary>
        [XmlElement("gameLevel")]
        public GameLevel GameLevel
        {
            get { return gameLevel; }
            set { gameLevel = value; }
        }

        /// <summary>
        /// XmlElement on an array writes each item as its own repeated windowBounds element with no
        /// wrapping element.
        /// </summary>
        [XmlElement("windowBounds")]
        public int[] WindowBounds
        {
            get { return windowBounds; }
            set { windowBounds = value; }
        }

        [XmlElement("userPicture")]
        public bool UserPicture
        {
            get { return userPicture; }
            set { userPicture = value; }
        }
        
        [XmlElement("pictureIndex")]
        public int PictureIndex
        {
            get { return pictureIndex; }
            set { pictureIndex = value; }
        }

        [XmlElement("backgroundIndex")]
        public int BackgroundIndex
        {
            get { return backgroundIndex; }
            set { backgroundIndex = value; }
        }

        /// <summary>
        /// Holds the file path used when UserPicture is true; empty otherwise by default.
        /// </summary>
        [XmlElement("pictureFile")]
        public string PictureFile
        {
            get { return pictureFile; }
            set { pictureFile = value; }
        }
	}
}
