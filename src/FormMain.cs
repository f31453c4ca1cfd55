/*
 * Runs the picture-scramble game window: the constructor loads the picture, splits it into a grid
 * with the stored M by N sizes and shows the unscrambled image, and the buttons then switch
 * between that original view and the scrambled puzzle view. Arrow keys and clicks on the puzzle
 * image both go through the game's move calls and then UpdateMove, which redraws, counts the move
 * and checks for a solved board. A one-second timer shows the time elapsed since startTime, which
 * Reset sets, so Reset must run before the timer is enabled. Closing the window stores its bounds
 * and saves the settings.
 */
namespace AnyPictureScramble
{
    using System;
    using System.IO;
    using System.Drawing;
    using System.Windows.Forms;
    using AnyUtilsLib;
    using System.Media;

    public partial class FormMain : Form
    {
        private Image picture;
        private Game game;
        /// <summary>
        /// Seconds elapsed since startTime, recomputed from the clock on each timer tick rather
        /// than counted up.
        /// </summary>
        private long time;
        /// <summary>
        /// Moves made in the current game; only Reset sets it back to zero.
        /// </summary>
        private int move;
        private DateTime startTime;
        private SoundPlayer soundPlayer;

        public FormMain()
		{
			this.InitializeComponent();

            // clock info
            {
                this.time = 0;
                this.move = 0;
            }

            // picture
            if (Settings.UserPicture)
            {
                // A user picture that fails to load clears the flag, so the check below falls back
                // to a built-in picture by index.
                try { this.picture = AppUtils.LoadPicture(Settings.PictureFile); }
                catch { Settings.UserPicture = false; }
            }
            if (!Settings.UserPicture) this.picture = PictureManager.GetPicture(Settings.PictureIndex);

            // window bounds
            if (!Settings.FirstRun) CommUtils.SetWindowBounds(this, Settings.WindowBounds);

            // background
            this.BackgroundImage = BackgroundManager.GetBackground(Settings.BackgroundIndex);

            // game
            {
                // The game is split and its original image shown at once, so the window has a
                // picture before anything is scrambled.
                this.game = new Game();
                this.game.LoadImage(this.picture);
                this.game.Split(Settings.M, Settings.N);
                this.pictureBoxOriginal.Image = this.game.ToOriginalImage();
            }

            // sound
            this.soundPlayer = new SoundPlayer();
        }
        private void PlayWave(Stream wave)
        {
            // One player is shared by every sound, so each call swaps in a new stream before
            // playing.
            this.soundPlayer.Stream = wave;
            this.soundPlayer.Play();
        }

        #region buttonNew

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // The grid sizes and level go in as local copies, so the stored settings change only
            // when Execute returns true.
            FormNew formNew = new FormNew(this.picture);
            int m = Settings.M;
            int n = Settings.N;
            GameLevel gameLevel = Settings.GameLevel;
            if (formNew.Execute(ref this.picture, ref m, ref n, ref gameLevel))
            {
                this.game.LoadImage(this.picture);
                this.game.Split(m, n);
                this.pictureBoxOriginal.Image = this.game.ToOriginalImage();
                this.pictureBoxOriginal.Show();
                this.pictureBoxPuzzle.Hide();
                this.buttonHint.Hide();
                this.buttonPuzzle.Hide();

                this.PlayWave(Properties.Resources.WAV_CLICK);

                // save settings
                {
                    Settings.M = m;
                    Settings.N = n;
                    Settings.GameLevel = gameLevel;
                }

                if (Settings.ShowHelpNewGame)
                {
                    // The checkbox value starts as the inverse of the setting; if the dialog
                    // leaves it true, this help is not shown again.
                    bool flag = !Settings.ShowHelpNewGame;
                    MsgCheckBox.Info(StringRes.S_INFO_NEW_GAME_CREATED, ref flag);
                    Settings.ShowHelpNewGame = !flag;
                }

                // Only a new game zeroes the moves and stops the clock; cancelling keeps the game.
                this.Reset();
            }
        }
        #endregion
        private void Reset()
        {
            this.move = 0;
            // Elapsed time is measured from this instant, so the clock reads zero until the next
            // tick.
            this.startTime = DateTime.Now;
            this.labelMove1.Text = this.move.ToString();
            this.labelTime1.Text = "0:00:00";
            // Stopping the timer here is why callers that start a game must enable it after
            // calling Reset.
            this.timer.Enabled = false;
        }

        #region buttonStart
        private void buttonStart_Click(object sender, EventArgs e)
        {
            this.pictureBoxOriginal.Hide();
            this.pictureBoxPuzzle.Show();
            this.buttonHint.Show();
            // The board is scrambled before the puzzle image is drawn, so the view shows the new
            // order.
            this.game.Scramble(Settings.GameLevel);
            this.pictureBoxPuzzle.Image = this.game.ToPuzzleImage();
            this.PlayWave(Properties.Resources.WAV_SCRAMBLE);
            // Reset comes before enabling the timer because Reset disables it.
            this.Reset();
            this.timer.Enabled = true;
        }
        #endregion

        #region buttonHint
        /// <summary>
        /// Hint and Puzzle share one spot; exactly one of them is shown while a game is scrambled,
        /// and each swaps the two picture boxes.
        /// </summary>
        private void buttonHint_Click(object sender, EventArgs e)
        {
            this.PlayWave(Properties.Resources.WAV_CLICK);
            this.pictureBoxOriginal.Show();
            this.pictureBoxPuzzle.Hide();
            this.buttonPuzzle.Show();
            this.buttonHint.Hide();
        }
        #endregion

        #region buttonPuzzle
        private void buttonPuzzle_Click(object sender, EventArgs e)
        {
            this.PlayWave(Properties.Resources.WAV_CLICK);
            this.pictureBoxPuzzle.Show();
            this.pictureBoxOriginal.Hide();
            this.buttonHint.Show();
            this.buttonPuzzle.Hide();
        }
        #endregion
        /// <summary>
        /// Called only after a move the game accepted, so a refused move neither redraws nor
        /// counts.
        /// </summary>
        private void UpdateMove()
        {
            this.PlayWave(Properties.Resources.WAV_MOVE);
            this.pictureBoxPuzzle.Image = this.game.ToPuzzleImage();
            this.move++;
            this.labelMove1.Text = this.move.ToString();
            if (this.game.PuzzleDone())
            {
                this.timer.Enabled = false;
                // On a solved board the timer stops and the original view returns, leaving the
                // final time and move count on display.
                this.game.ConcludePuzzle();
                this.pictureBoxOriginal.Show();
                this.pictureBoxPuzzle.Hide();
                this.buttonHint.Hide();
                this.buttonPuzzle.Hide();

                this.PlayWave(Properties.Resources.WAV_APPLAUSE);
            }
        }

        #region ProcessDialogKey
        /// <summary>
        /// Arrow keys are taken here rather than in a key event because the form treats them as
        /// dialog navigation keys; returning true stops that default handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                switch (keyData)
                {
                    case Keys.Left:
                        this.game.Move(BoardAction.Left);
                        this.UpdateMove();
                        return true;

                    case Keys.Up:
                        this.game.Move(BoardAction.Up);
                        this.UpdateMove();
                        return true;

                    case Keys.Right:
                        this.game.Move(BoardAction.Right);
                        this.UpdateMove();
                        return true;

                    case Keys.Down:
                        this.game.Move(BoardAction.Down);
                        this.UpdateMove();
                        return true;
                }
            }
            catch (ExIllegalMove)
            {
                // A refused move still consumes the key, so focus does not move between controls.
                this.PlayWave(Properties.Resources.WAV_NOT_MOVABLE);
                return true;
            }
            catch (ExNotScrambled)
            { }
            // When the game reports it is not scrambled, or for any other key, the key goes to the
            // normal dialog handling.
            return base.ProcessDialogKey(keyData);
        }
        #endregion
        #region timer_Tick
        private void timer_Tick(object sender, EventArgs e)
        {
            // time calculate
            {
                // DateTime ticks are 100 ns, so dividing by ten million gives whole seconds.
                this.time = (DateTime.Now.Ticks - this.startTime.Ticks) / 10 / 1000 / 1000;
            }

            // update clock
            {
                // For 37230 seconds: hours 37230 / 3600 = 10, minutes 620 % 60 = 20, seconds 37230
                // % 60 = 30, giving "10:20:30"; hours are not padded.
                string hour = String.Format("{0}", this.time / 3600);
                string minute = String.Format("{0}", ((this.time / 60) % 60));
                if (minute.Length == 1) minute = "0" + minute;
                string second = String.Format("{0}", this.time % 60);
                if (second.Length == 1) second = "0" + second;
                this.labelTime1.Text = hour + ":" + minute + ":" + second;
            }
        }
        #endregion
        #region pictureBoxPuzzle_MouseDown
        private void pictureBoxPuzzle_MouseDown(object sender, MouseEventArgs e)
        {
            // In Zoom mode the image is scaled by the smaller ratio and centred, so the click must
            // be mapped back through that scale and offset.
            double ratioX = 1.0 * this.pictureBoxPuzzle.Width / this.pictureBoxPuzzle.Image.Width;
            double ratioY = 1.0 * this.pictureBoxPuzzle.Height / this.pictureBoxPuzzle.Image.Height;
            double ratio = Math.Min(ratioX, ratioY);
            int width = (int)(ratio * this.pictureBoxPuzzle.Image.Width);
            int height = (int)(ratio * this.pictureBoxPuzzle.Image.Height);
            // For a 513 by 386 box and a 1000 by 500 image, the ratio is 0.513, the drawn size is
            // 513 by 256 and startY is 65.
            int startX = (this.pictureBoxPuzzle.Width - width) / 2;
            int startY = (this.pictureBoxPuzzle.Height - height) / 2;
            int endX = startX + width;
            int endY = startY + height;

            // Clicks in the empty bands around the scaled image are ignored.
            if ((e.Location.X >= startX) && (e.Location.X <= endX) &&
                (e.Location.Y >= startY) && (e.Location.Y <= endY))
            {
                // Converts to image pixels: a click at (100, 165) in that example gives (194,
                // 194).
                int x = (int)((e.Location.X - startX) / ratio);
                int y = (int)((e.Location.Y - startY) / ratio);
                try
                {
                    this.game.MoveTileAtPixel(x, y);
                    this.UpdateMove();
                }
                catch (ExIllegalMove)
                {
                    this.PlayWave(Properties.Resources.WAV_NOT_MOVABLE);
                }
                catch (ExNotScrambled)
                { }
            }
        }
        #endregion
        #region pictureBoxDonation_Click
        private void pictureBoxDonation_Click(object sender, EventArgs e)
        {
            CommUtils.OpenWebPage(AppUtils.DONATION_URL);
        }
        #endregion

        private void buttonMore_Click(object sender, EventArgs e)
        {
            // Opens the menu from the button's top-right corner, growing up and to the left.
            this.contextMenuStripMore.Show(this.buttonMore, new Point(this.buttonMore.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }

        #region FormMain_FormClosed
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // save window bounds
            Settings.WindowBounds = CommUtils.GetWindowBounds(this);

            // save
            AppUtils.SaveSettings();
        }
        #endregion
        #region menuItemUserManual_Click
        private void menuItemUserManual_Click(object sender, EventArgs e)
        {
            CommUtils.OpenWebPage(AppUtils.MANUAL_URL);
        }
        #endregion
        #region menuItemDonate_Click
        private void menuItemDonate_Click(object sender, EventArgs e)
        {
            CommUtils.OpenWebPage(AppUtils.DONATION_URL);
        }
        #endregion
        #region menuItemWebsite_Click
        private void menuItemWebsite_Click(object sender, EventArgs e)
        {
            CommUtils.OpenWebPage(AppUtils.HOME_URL);
        }
        #endregion
        #region menuItemProductOnline_Click
        private void menuItemProductOnline_Click(object sender, EventArgs e)
        {
            CommUtils.OpenWebPage(AppUtils.PRODUCT_URL);
        }
        #endregion
        #region menuItemUpdate_Click
        private void menuItemUpdate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The inner handlers report failures, and the outer finally restores the cursor
                // whether or not a dialog was shown.
                try
                {
                    ProductInfo productInfo = UpdateChecker.Check(VerInfo.Version, AppUtils.UPDATE_URL);
                    // A null result means no newer version was found.
                    if (productInfo == null) { MsgBox.Info(StringRes.S_INFO_NO_NEW_VERSION); }
                    else
                    {
                        if (MsgBox.Query(StringRes.S_INFO_NEW_VERSION, productInfo.Version, productInfo.Date))
                        {
                            CommUtils.OpenWebPage(AppUtils.PRODUCT_URL);
                        }
                    }
                }
                catch (System.Net.WebException)
                {
                    // Network failures get their own message; any other exception shows its type
                    // and message.
                    MsgBox.Error(StringRes.S_ERR_UPDATE);
                }
                catch (Exception exp)
                {
                    MsgBox.Error(StringRes.S_ERR_UNEXPECTED, exp.GetType(), exp.Message);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region menuItemAbout_Click
        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            // Sets the dialog's text labels before its version, date, links and logo are filled
            // in.
            about.Translate(StringRes.S_ABOUT_TEXT, StringRes.S_ABOUT_VERSION, StringRes.S_ABOUT_DATE,
                StringRes.S_ABOUT_COPYRIGHT, StringRes.S_ABOUT_WEBSITE, StringRes.S_ABOUT_WARNING, StringRes.S_ABOUT_BUTTON_OK);

            about.Version = VerInfo.Version;
            about.Date = VerInfo.Date;
            about.Copyright = VerInfo.Copyright;
            about.WebsiteText = AppUtils.HOME_URL;
            about.WebsiteURL = AppUtils.HOME_URL;
            about.DonationURL = AppUtils.DONATION_URL;
            about.Logo = Properties.Resources.BMP_LOGO;

            about.ShowDialog();
        }
        #endregion

    }
}
