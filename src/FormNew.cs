namespace AnyPictureScramble
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AnyUtilsLib;

    /// <summary>
    /// New Game dialog: a built-in picture or a picture file, the grid and the level.
    /// </summary>
    public partial class FormNew : Form
    {
        private Image picture;      // the chosen picture, shown in the preview
        private string pictureFile; // its file, when it is not a built-in picture

        public FormNew(Image picture)
        {
            this.InitializeComponent();

            for (int i = 0; i < PictureManager.Count; i++)
                this.comboBoxPicture.Items.Add(PictureManager.GetCaption(i));

            // A picture that is not built in came from the file named in settings.
            this.pictureFile = Settings.PictureFile;
            this.comboBoxPicture.SelectedIndex = PictureManager.IndexOf(picture);
            this.picture = picture;
            this.pictureBoxPreview.Image = picture;
        }

        /// <summary>
        /// Shows the dialog; on OK the choices go back through the parameters and the picture's
        /// source to settings, and true is returned. Cancel changes nothing.
        /// </summary>
        public bool Execute(ref Image picture, ref int m, ref int n, ref GameLevel gameLevel)
        {
            this.numericUpDownM.Value = m;
            this.numericUpDownN.Value = n;
            this.comboBoxLevel.SelectedIndex = (int)gameLevel;
            if (this.ShowDialog() != DialogResult.OK)
                return false;

            picture = this.picture;
            m = (int)this.numericUpDownM.Value;
            n = (int)this.numericUpDownN.Value;
            gameLevel = (GameLevel)this.comboBoxLevel.SelectedIndex;

            // No built-in picture is selected while a picture file is chosen.
            Settings.UserPicture = this.comboBoxPicture.SelectedIndex < 0;
            if (Settings.UserPicture) Settings.PictureFile = this.pictureFile;
            else Settings.PictureIndex = this.comboBoxPicture.SelectedIndex;
            return true;
        }

        #region comboBoxPicture_SelectedIndexChanged
        private void comboBoxPicture_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxPicture.SelectedIndex < 0)
                return;
            this.picture = PictureManager.GetPicture(this.comboBoxPicture.SelectedIndex);
            this.pictureBoxPreview.Image = this.picture;
        }
        #endregion

        #region buttonBrowse_Click
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            this.openFileDialog.ShowDialog();
        }
        #endregion

        #region openFileDialog_FileOk
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // A file that fails to load keeps the dialog open, and the earlier choice stays.
            Image image;
            try
            {
                image = AppUtils.LoadPicture(this.openFileDialog.FileName);
            }
            catch (ExPictureTooSmall)
            {
                MsgBox.Error(StringRes.S_ERR_SMALL_PICTURE);
                e.Cancel = true;
                return;
            }
            catch (Exception)
            {
                MsgBox.Error(StringRes.S_ERR_INVALID_PICTURE);
                e.Cancel = true;
                return;
            }

            this.comboBoxPicture.SelectedIndex = -1;
            this.picture = image;
            this.pictureFile = this.openFileDialog.FileName;
            this.pictureBoxPreview.Image = image;
        }
        #endregion
    }
}
