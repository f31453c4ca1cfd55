/*
 * Drives the game through FormMain's event handlers and private members, with one test for each
 * job a player does: start, close, new game, scramble and play, hint, clock, web pages, update
 * check, about box and translated texts. Each test builds its own form, calls handlers by name,
 * reads private fields back, and answers any dialog it raises with a callback that returns a
 * DialogResult. Settings is shared static state, so tests that change it read it back after a save
 * and a reload. The update test serves answers from a local TCP listener set up as the default web
 * proxy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AnyUtilsLib;
using Xunit;

namespace AnyPictureScramble.Tests
{
    /// <summary>
    /// One test a job of JOBS.md, through FormMain's handlers.
    /// </summary>
    public class JobTests : ProgramTest
    {
        /// <summary>
        /// Indexed by a BoardAction's value, so the enum must list Up, Down, Right, Left in that
        /// order from zero for a solver step or an action to map to its key.
        /// </summary>
        private static readonly Keys[] KEYS = { Keys.Up, Keys.Down, Keys.Right, Keys.Left };

        /// <summary>
        /// Starts a new 3 x 3 game on the built-in picture and returns the form with its Game taken
        /// from the private field.
        /// </summary>
        private static FormMain Scrambled(out Game game)
        {
            FormMain form = new FormMain();
            // Show is needed because a WinForms child control's Visible reads false while its
            // parent form is hidden, and later tests assert on Visible.
            form.Show();
            Call(form, "buttonStart_Click", null, EventArgs.Empty);
            game = Get<Game>(form, "game");
            return form;
        }

        [Fact]
        public void Start_CorruptSettingsGiveDefaultsAndTheBuiltInPictureSplit()
        {
            // A cut-off XML document makes loading fail, so the defaults stay in force and
            // FirstRun is still true.
            File.WriteAllText(AppUtils.SETTINGS_FILE, "<UserSettings><m>");
            AppUtils.LoadSettings();
            Assert.True(Settings.FirstRun);

            FormMain form = new FormMain();
            Bitmap original = (Bitmap)Get<PictureBox>(form, "pictureBoxOriginal").Image;
            // 3 x 3 tiles of 266 x 200 with white borders.
            Assert.Equal(new Size(798, 600), original.Size);
            // The built-in picture is 798 x 600 split into 266 x 200 tiles, so column 266 is the
            // first column of the second tile and is white there, while (100, 100) lies inside the
            // first tile.
            Assert.Equal(Color.White.ToArgb(), original.GetPixel(266, 100).ToArgb());
            Assert.NotEqual(Color.White.ToArgb(), original.GetPixel(100, 100).ToArgb());
            Assert.NotNull(form.BackgroundImage);
        }

        [Fact]
        public void Close_KeepsTheSettingsForTheNextStart()
        {
            FormMain form = new FormMain();
            form.Bounds = new Rectangle(20, 30, 600, 540);
            Settings.M = 4;
            Settings.LanguageCode = "en";
            // Closing saves the bounds and the settings; LoadDefault then clears them in memory so
            // that only the saved file can bring back M, the language and the bounds.
            Call(form, "FormMain_FormClosed", null, null);

            Settings.LoadDefault();
            AppUtils.LoadSettings();
            Assert.False(Settings.FirstRun);
            Assert.Equal(4, Settings.M);
            Assert.Equal("en", Settings.LanguageCode);
            Assert.Equal(new Rectangle(20, 30, 600, 540), new FormMain().Bounds);
        }

        [Fact]
        public void Close_WithAFailedSaveShowsTheErrorAndGoesOn()
        {
            // A directory at the settings path makes writing the settings file fail.
            Directory.CreateDirectory(AppUtils.SETTINGS_FILE);
            try
            {
                FormMain form = new FormMain();
                // Exactly one dialog, the error, must come up, and the close goes on once it is
                // answered with OK.
                var texts = Dialogs(() => Call(form, "FormMain_FormClosed", null, null), d => DialogResult.OK);
                Assert.StartsWith(StringRes.S_TITLE_ERR, Assert.Single(texts));
            }
            finally { Directory.Delete(AppUtils.SETTINGS_FILE); }
        }

        [Fact]
        public void NewGame_TakesAPictureFileTheGridAndTheLevel()
        {
            string file = PictureFile(640, 480);
            FormMain form = new FormMain();
            // The first dialog is FormNew and every later one is a message; each dialog is
            // answered by this callback rather than by a user.
            var texts = Dialogs(() => Call(form, "buttonNew_Click", null, EventArgs.Empty), dialog =>
            {
                if (dialog is FormNew)
                {
                    Get<NumericUpDown>(dialog, "numericUpDownM").Value = 4;
                    Get<NumericUpDown>(dialog, "numericUpDownN").Value = 3;
                    Get<ComboBox>(dialog, "comboBoxLevel").SelectedIndex = (int)GameLevel.Hard;
                    OpenFileDialog open = Get<OpenFileDialog>(dialog, "openFileDialog");
                    open.FileName = file;
                    // The file dialog is never shown, so its FileOk handler is called by hand to
                    // take the chosen file.
                    Call(dialog, "openFileDialog_FileOk", open, new CancelEventArgs());
                    return DialogResult.OK;
                }
                // The message after the new game carries a check box; ticking it is what turns
                // ShowHelpNewGame off.
                Find<CheckBox>(dialog).Checked = true;
                return DialogResult.OK;
            });

            // Two texts: the FormNew dialog and the message that the game was created.
            Assert.Equal(2, texts.Count);
            Assert.Contains(StringRes.S_INFO_NEW_GAME_CREATED, texts[1]);
            Assert.Equal(new Size(640, 480), Get<PictureBox>(form, "pictureBoxOriginal").Image.Size);
            Assert.Equal(4, Settings.M);
            Assert.Equal(3, Settings.N);
            Assert.Equal(GameLevel.Hard, Settings.GameLevel);
            Assert.True(Settings.UserPicture);
            Assert.Equal(file, Settings.PictureFile);
            Assert.False(Settings.ShowHelpNewGame);
            // The next start loads the same picture.
            Assert.Equal(new Size(640, 480), Get<PictureBox>(new FormMain(), "pictureBoxOriginal").Image.Size);
        }

        [Fact]
        public void NewGame_RejectsSmallAndUnreadablePicturesAndKeepsTheChoice()
        {
            string text = Path.Combine(Dir, "text.png");
            File.WriteAllText(text, "not a picture");
            // The dialog starts with the built-in picture, which must still be the choice after
            // both bad files are refused.
            FormNew dialog = new FormNew(PictureManager.GetPicture(0));
            OpenFileDialog open = Get<OpenFileDialog>(dialog, "openFileDialog");
            foreach (var bad in new[] { Tuple.Create(PictureFile(50, 50), StringRes.S_ERR_SMALL_PICTURE),
                                        Tuple.Create(text, StringRes.S_ERR_INVALID_PICTURE) })
            {
                open.FileName = bad.Item1;
                CancelEventArgs e = new CancelEventArgs();
                // A 50 x 50 picture gives the small-picture error and a text file named .png gives
                // the invalid-picture error, each in a single dialog.
                var texts = Dialogs(() => Call(dialog, "openFileDialog_FileOk", open, e), d => DialogResult.OK);
                // Cancel keeps the file dialog open so the user can pick again.
                Assert.True(e.Cancel);
                Assert.Contains(bad.Item2, Assert.Single(texts));
            }

            Image picture = null;
            int m = 3;
            GameLevel level = GameLevel.Easy;
            // The same variable is passed for both grid sizes, since only the picture is checked
            // here.
            Dialogs(() => dialog.Execute(ref picture, ref m, ref m, ref level), d => DialogResult.OK);
            Assert.Same(PictureManager.GetPicture(0), picture);
            Assert.False(Settings.UserPicture);
        }

        [Fact]
        public void NewGame_CancelLeavesTheGameAsItWas()
        {
            Game game;
            FormMain form = Scrambled(out game);
            // Two key presses leave a nonzero move count whether or not one of them hits the edge,
            // which the cancel must then keep.
            Call(form, "ProcessDialogKey", Keys.Up);
            Call(form, "ProcessDialogKey", Keys.Down);
            string moves = Get<Label>(form, "labelMove1").Text;
            Assert.NotEqual("0", moves);
            Dialogs(() => Call(form, "buttonNew_Click", null, EventArgs.Empty), d => DialogResult.Cancel);

            Assert.Equal(moves, Get<Label>(form, "labelMove1").Text);
            // The clock still runs and the board is still scrambled after Cancel.
            Assert.True(Get<System.Windows.Forms.Timer>(form, "timer").Enabled);
            Assert.Equal(3, Settings.M);
            Assert.NotNull(game.PuzzleBoard);
            form.Dispose();
        }

        [Fact]
        public void ScrambleAndPlay_ShowsASolvablePuzzleAndStartsTheClock()
        {
            Game game;
            FormMain form = Scrambled(out game);
            Assert.True(Get<PictureBox>(form, "pictureBoxPuzzle").Visible);
            Assert.False(Get<PictureBox>(form, "pictureBoxOriginal").Visible);
            Assert.True(Get<System.Windows.Forms.Timer>(form, "timer").Enabled);
            Assert.False(game.PuzzleDone());
            // A nonzero solution length shows the board is off the goal yet has a way back.
            Assert.NotEqual(0, new Solve(game.PuzzleBoard, game.OriginalBoard, 3, 3).DoWork().Count);
            form.Dispose();
        }

        [Fact]
        public void MoveTiles_CountsMovesRejectsBlockedOnesAndEndsSolved()
        {
            Game game;
            FormMain form = Scrambled(out game);
            Label moves = Get<Label>(form, "labelMove1");

            // A key that pushes the gap off the board is taken but not counted.
            foreach (BoardAction action in Enum.GetValues(typeof(BoardAction)))
            {
                Board copy = new Board(3, 3);
                copy.CopyMapFrom(game.PuzzleBoard);
                try { copy.Move(action); }
                catch (ExIllegalMove)
                {
                    // ProcessDialogKey returns true, so the key counts as handled even though the
                    // move count stays at zero.
                    Assert.True((bool)Call(form, "ProcessDialogKey", KEYS[(int)action]));
                    Assert.Equal("0", moves.Text);
                    break;
                }
            }

            // A click on the tile beside the gap moves it.
            PictureBox box = Get<PictureBox>(form, "pictureBoxPuzzle");
            Board board = game.PuzzleBoard;
            int x = Get<int>(board, "emptyX"), y = Get<int>(board, "emptyY");
            // Picks the tile left of the gap, or the one to its right when the gap is in column 0;
            // with three columns that tile always exists.
            int tileX = x > 0 ? x - 1 : x + 1;
            // The picture is scaled by the smaller ratio and centred, so a click point is the tile
            // centre scaled, plus the margin; for a 399 x 300 box, ratio is 0.5, both margins are
            // 0, and the centre of tile (1, 0) is at (199, 50).
            double ratio = Math.Min(1.0 * box.Width / box.Image.Width, 1.0 * box.Height / box.Image.Height);
            int startX = (box.Width - (int)(ratio * box.Image.Width)) / 2;
            int startY = (box.Height - (int)(ratio * box.Image.Height)) / 2;
            Call(form, "pictureBoxPuzzle_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1,
                startX + (int)((tileX * 266 + 133) * ratio), startY + (int)((y * 200 + 100) * ratio), 0));
            Assert.Equal("1", moves.Text);
            // The gap has moved to where the clicked tile was.
            Assert.Null(Get<Bitmap[,]>(board, "map")[tileX, y]);

            // The solution starts from the board after the click.
            Solution solution = new Solve(game.PuzzleBoard, game.OriginalBoard, 3, 3).DoWork();
            for (int i = 0; i < solution.Count; i++)
                Call(form, "ProcessDialogKey", KEYS[(int)solution[i]]);

            // The count is the one click plus one move per solver step.
            Assert.Equal((1 + solution.Count).ToString(), moves.Text);
            Assert.False(Get<System.Windows.Forms.Timer>(form, "timer").Enabled);
            Assert.True(Get<PictureBox>(form, "pictureBoxOriginal").Visible);
            // Once solved, the game is no longer scrambled, so reading PuzzleBoard throws.
            Assert.Throws<ExNotScrambled>(() => game.PuzzleBoard);
            form.Dispose();
        }

        [Fact]
        public void ShowAndHideOriginal_SwapThePictures()
        {
            Game game;
            FormMain form = Scrambled(out game);
            Call(form, "buttonHint_Click", null, EventArgs.Empty);
            Assert.True(Get<PictureBox>(form, "pictureBoxOriginal").Visible);
            Assert.True(Get<Button>(form, "buttonPuzzle").Visible);
            Call(form, "buttonPuzzle_Click", null, EventArgs.Empty);
            Assert.True(Get<PictureBox>(form, "pictureBoxPuzzle").Visible);
            Assert.True(Get<Button>(form, "buttonHint").Visible);
            Assert.False(Get<PictureBox>(form, "pictureBoxOriginal").Visible);
            form.Dispose();
        }

        [Fact]
        public void Clock_ShowsHoursMinutesAndSeconds()
        {
            FormMain form = new FormMain();
            // 3725 seconds back is 1 hour, 2 minutes and 5 seconds, shown with minutes and seconds
            // padded to two digits.
            Set(form, "startTime", DateTime.Now.AddSeconds(-3725));
            Call(form, "timer_Tick", null, EventArgs.Empty);
            Assert.Equal("1:02:05", Get<Label>(form, "labelTime1").Text);
        }

        [Fact]
        public void WebPages_OpenInTheBrowser()
        {
            string pages = FakeBrowser();
            FormMain form = new FormMain();
            foreach (string handler in new[] { "pictureBoxDonation_Click", "menuItemUserManual_Click",
                "menuItemDonate_Click", "menuItemWebsite_Click", "menuItemProductOnline_Click" })
                Call(form, handler, null, EventArgs.Empty);
            Assert.Equal(new[] { AppUtils.HOME_URL, AppUtils.PRODUCT_URL, AppUtils.DONATION_URL,
                AppUtils.DONATION_URL, AppUtils.MANUAL_URL }, Pages(pages, 5));
        }

        [Fact]
        public void CheckForUpdate_TellsNewerNoneFailedAndBrokenApart()
        {
            string pages = FakeBrowser();
            string body = null;
            // The update server: every request gets body.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    // Stopping the listener makes the accept call throw, which ends this thread.
                    try { client = server.AcceptTcpClient(); } catch (SocketException) { return; }
                    using (client)
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    {
                        // Skips the request line and headers up to the blank line, then answers
                        // with an HTTP/1.0 response whose Content-Length counts the body's UTF-8
                        // bytes.
                        while (reader.ReadLine() != "") { }
                        byte[] data = Encoding.UTF8.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: "
                            + Encoding.UTF8.GetByteCount(body) + "\r\n\r\n" + body);
                        client.GetStream().Write(data, 0, data.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            int port = ((IPEndPoint)server.LocalEndpoint).Port;
            // As the default proxy, the listener gets every web request, whatever its address, so
            // the form's update check reaches it.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            FormMain form = new FormMain();
            // Each check must raise exactly one dialog, answered Yes, and returns that dialog's
            // text.
            Func<string> check = () => Assert.Single(Dialogs(
                () => Call(form, "menuItemUpdate_Click", null, EventArgs.Empty), d => DialogResult.Yes));
            try
            {
                body = "<product><version>99.0</version><date>2026-12-01</date></product>";
                // A higher version is reported, and the Yes answer opens the product page.
                Assert.Contains("99.0", check());
                Assert.Equal(new[] { AppUtils.PRODUCT_URL }, Pages(pages, 1));

                body = "<product><version>0.9</version><date>2020-01-01</date></product>";
                Assert.Contains(StringRes.S_INFO_NO_NEW_VERSION, check());

                body = "no update file";
                // A body that is not XML shows the XmlException's text in the dialog.
                Assert.Contains("System.Xml.XmlException", check());
            }
            finally { server.Stop(); }

            // With the server stopped, no response comes back and the update error is shown.
            Assert.Contains(StringRes.S_ERR_UPDATE, check());
        }

        [Fact]
        public void About_ShowsTranslatedLabelsVersionAndCopyright()
        {
            FormMain form = new FormMain();
            string text = Assert.Single(Dialogs(() => Call(form, "menuItemAbout_Click", null, EventArgs.Empty),
                d => DialogResult.OK));
            foreach (string part in new[] { StringRes.S_ABOUT_VERSION, "1.0.0.0", StringRes.S_ABOUT_COPYRIGHT,
                VerInfo.Copyright, AppUtils.HOME_URL, AppUtils.DONATION_URL, StringRes.S_ABOUT_WARNING })
                Assert.Contains(part, text);
        }

        [Fact]
        public void TranslatedTexts_AllComeFromTheLanguageFile()
        {
            Assert.True(MultiLang.Initialized);
            // Reads every public static field of StringRes, each holding one translated text.
            foreach (var field in typeof(StringRes).GetFields())
            {
                string text = (string)field.GetValue(null);
                // A key missing from the file would come back as the key itself.
                Assert.DoesNotContain("S_", text);
                // Placeholders in the texts must have been replaced.
                Assert.DoesNotContain("{APP}", text);
                Assert.DoesNotContain("{N}", text);
            }
            Assert.Contains(VerInfo.Name, StringRes.S_LANG_LINKLABEL_TRANSLATE);
            Assert.Contains("\n", StringRes.S_INFO_NEW_VERSION);
        }
    }
}
