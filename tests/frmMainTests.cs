/*
 * Drives frmMain from outside. Each test opens the window, sets its private controls through
 * reflection, clicks buttons or calls the timer's tick handler directly, and then checks control
 * states, the BMPs in the Img folder, the startup shortcut or the settings file. The constructor
 * deletes the shared settings folder and builds a temporary folder with a PNG, a JPEG and a BMP,
 * plus a GIF one level down. Dispose closes any window still open and deletes that folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DeskTopBackImg.Tests
{
    /// <summary>
    /// The window's jobs, through frmMain as the program joins it: its controls are private
    /// fields, reached here by name. Each test starts as a first run, with no settings folder,
    /// on a folder of four images of different types.
    /// </summary>
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// The test at the end writes the settings file into this folder, so it must be the folder
        /// the window saves to.
        /// </summary>
        static readonly string ConfigFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "デスクトップの壁紙を定期的に自動変更");
        /// <summary>
        /// The wallpaper BMPs land here, one per image, each named after its source image.
        /// </summary>
        static readonly string ImgFolder = Path.Combine(ConfigFolder, "Img");
        /// <summary>
        /// Joined with a backslash, so this path is only meant for Windows paths.
        /// </summary>
        static readonly string Shortcut = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\デスクトップの壁紙を定期的に自動変更.lnk";
        /// <summary>
        /// The controls that pick the image source and interval; they must be locked while changing
        /// runs. The name rdoWindowsDefalut is used as it stands.
        /// </summary>
        static readonly string[] SourceAndInterval = { "rdoWindowsDefalut", "rdoOtherSelectFolder", "txtSelectFolder", "btnSelectFolder", "cboHour", "cboMinute" };
        /// <summary>
        /// A new random folder for each test instance, so the images of one test never mix with
        /// another's.
        /// </summary>
        readonly string Images = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        frmMain form;

        public frmMainTests()
        {
            // Deleting the settings folder makes every test start as a first run, with no saved
            // settings, no Img folder and default control values.
            if (Directory.Exists(ConfigFolder))
            {
                Directory.Delete(ConfigFolder, true);
            }
            // The sub folder holds d.gif, so the tests can see images found below the chosen
            // folder.
            Directory.CreateDirectory(Path.Combine(Images, "sub"));
            SaveImage(Path.Combine(Images, "a.png"), ImageFormat.Png);
            SaveImage(Path.Combine(Images, "b.jpg"), ImageFormat.Jpeg);
            SaveImage(Path.Combine(Images, "c.bmp"), ImageFormat.Bmp);
            SaveImage(Path.Combine(Images, "sub", "d.gif"), ImageFormat.Gif);
        }

        public void Dispose()
        {
            // Some tests close the window themselves, and smiAppClose disposes it, so Close is
            // called only on a window still alive.
            if (form != null && !form.IsDisposed)
            {
                form.Close();
            }
            Directory.Delete(Images, true);
        }

        static void SaveImage(string path, ImageFormat format)
        {
            // A 4×3 blank bitmap; the size check on the written BMP shows the image is copied
            // without scaling.
            using (Bitmap bmp = new Bitmap(4, 3))
            using (FileStream fs = File.Create(path))
            {
                bmp.Save(fs, format);
            }
        }

        T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a mistyped control name fails here
            // with a NullReferenceException and not an assertion.
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        void Tick()
        {
            // Calls the private handler at once with a null sender, so the test doesn't wait for
            // the timer's interval.
            typeof(frmMain).GetMethod("timBkImgChange_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        frmMain Open()
        {
            form = new frmMain();
            form.Show();
            // Show queues the Shown event, so DoEvents lets Load and Shown finish before the test
            // looks at the window.
            Application.DoEvents();
            return form;
        }

        void OpenOnImages()
        {
            Open();
            Get<RadioButton>("rdoOtherSelectFolder").Checked = true;
            Get<TextBox>("txtSelectFolder").Text = Images;
        }

        /// <summary>The names of the BMPs that the action writes into the Img folder.</summary>
        static string[] Written(Action action)
        {
            // Clearing the folder first means the returned names are only those that the action
            // wrote.
            if (Directory.Exists(ImgFolder))
            {
                Directory.Delete(ImgFolder, true);
            }
            action();
            // Only file names at the top of the folder are returned; an empty array means the
            // action made no folder at all.
            return Directory.Exists(ImgFolder) ? Directory.GetFiles(ImgFolder).Select(Path.GetFileName).ToArray() : new string[0];
        }

        /// <summary>Closes the modal message box that the action shows; returns its caption.</summary>
        static string MessageBoxOf(Action action)
        {
            // Stays null if no other form is open before the action returns.
            string caption = null;
            // A Windows Forms timer ticks on the UI thread, so it can still fire while the action
            // is blocked inside a modal loop.
            using (Timer closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    // Takes the first open form that is not the main window, stops the timer and
                    // records that form's caption.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is frmMain));
                    if (box != null)
                    {
                        closer.Stop();
                        caption = box.Text;
                        box.Close();
                    }
                };
                closer.Start();
                action();
            }
            return caption;
        }

        [Fact]
        public void WindowOpensWithItsIcons()
        {
            Open();
            Assert.True(form.Visible);
            // Both the window and the tray icon must be the 16×16 size.
            Assert.Equal(new Size(16, 16), form.Icon.Size);
            Assert.Equal(new Size(16, 16), Get<NotifyIcon>("nfiVisible").Icon.Size);
        }

        [Fact]
        public void TickShowsTheTimeLeftAndChangesTheWallpaperWhenItIsUp()
        {
            OpenOnImages();
            Click("btnBkImgChangeStart");
            // The test expects 00:58:29, which fits a one-hour interval: 3,600,000 − 90,500 =
            // 3,509,500 ms, split as in GetRestTime into 0 h, 58 min and 29 s. The extra half
            // second keeps the count inside the same second for the short time before the tick.
            form.StartTime = DateTime.Now.AddSeconds(-90.5);
            Tick();
            Assert.Equal("00:58:29", Get<Label>("lblRestTime").Text);

            // With the whole hour gone, one tick must write exactly one BMP, show zero and restart
            // the count from about now.
            form.StartTime = DateTime.Now.AddHours(-1);
            Assert.Single(Written(Tick));
            Assert.Equal("00:00:00", Get<Label>("lblRestTime").Text);
            Assert.True(DateTime.Now - form.StartTime < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void StartWritesTheChosenImageAsBmpAndNextChangesItAgain()
        {
            OpenOnImages();
            string[] first = Written(() => Click("btnBkImgChangeStart"));
            Assert.Single(first);
            // Without name order the first image is any one of the four, so only the set of names
            // is checked.
            Assert.Contains(first[0], new[] { "a.bmp", "b.bmp", "c.bmp", "d.bmp" });
            using (FileStream fs = File.OpenRead(Path.Combine(ImgFolder, first[0])))
            using (Image bmp = Image.FromStream(fs))
            {
                // The written file must really be a BMP of the source's size, whatever format the
                // source was.
                Assert.Equal(ImageFormat.Bmp, bmp.RawFormat);
                Assert.Equal(new Size(4, 3), bmp.Size);
            }
            Assert.Single(Written(() => Click("btnDispNextBkImg")));
        }

        [Fact]
        public void FileNameOrderGoesByPathAndThenToTheFirstAgain()
        {
            OpenOnImages();
            Get<CheckBox>("chkSortImgFileName").Checked = true;
            // Start writes the first image, then four Next clicks follow.
            var order = Written(() => Click("btnBkImgChangeStart")).ToList();
            for (int i = 0; i < 4; i++)
            {
                order.AddRange(Written(() => Click("btnDispNextBkImg")));
            }
            // Ordered by full path: a.png, b.jpg and c.bmp sort before sub\d.gif, because "sub"
            // starts with s. After the fourth image the order wraps back to a.
            Assert.Equal(new[] { "a.bmp", "b.bmp", "c.bmp", "d.bmp", "a.bmp" }, order);
        }

        [Fact]
        public void SourceAndIntervalAreLockedWhileChangingRunsAndGivenBackOnStop()
        {
            OpenOnImages();
            Click("btnBkImgChangeStart");
            Assert.All(SourceAndInterval, name => Assert.False(Get<Control>(name).Enabled, name));
            Click("btnBkImgChangeStop");
            Assert.All(SourceAndInterval, name => Assert.True(Get<Control>(name).Enabled, name));
            // Stop must also enable Start again and turn the timer off.
            Assert.True(Get<Button>("btnBkImgChangeStart").Enabled);
            Assert.False(Get<Timer>("timBkImgChange").Enabled);
        }

        [Fact]
        public void SourceRadiosEnableOrDisableTheFolderControls()
        {
            Open();
            // The folder text box and browse button follow the radio button that is checked.
            Get<RadioButton>("rdoOtherSelectFolder").Checked = true;
            Assert.True(Get<TextBox>("txtSelectFolder").Enabled);
            Assert.True(Get<Button>("btnSelectFolder").Enabled);
            Get<RadioButton>("rdoWindowsDefalut").Checked = true;
            Assert.False(Get<TextBox>("txtSelectFolder").Enabled);
            Assert.False(Get<Button>("btnSelectFolder").Enabled);
        }

        [Fact]
        public void StartRefusesAMissingFolderAndAZeroInterval()
        {
            OpenOnImages();
            Get<TextBox>("txtSelectFolder").Text = Path.Combine(Images, "missing");
            // A folder that doesn't exist shows a box titled 確認 and doesn't start the timer.
            Assert.Equal("確認", MessageBoxOf(() => Click("btnBkImgChangeStart")));
            Assert.False(Get<Timer>("timBkImgChange").Enabled);

            Get<TextBox>("txtSelectFolder").Text = Images;
            // With the folder valid again, only the 00 hour is left for Start to refuse. The start
            // button stays usable, so the user can correct the input.
            Get<ComboBox>("cboHour").Text = "00";
            Assert.Equal("確認", MessageBoxOf(() => Click("btnBkImgChangeStart")));
            Assert.False(Get<Timer>("timBkImgChange").Enabled);
            Assert.True(Get<Button>("btnBkImgChangeStart").Enabled);
        }

        [Fact]
        public void HidingGoesToTheTrayWhoseMenuShowsTheWindowOrClosesIt()
        {
            Open();
            NotifyIcon tray = Get<NotifyIcon>("nfiVisible");
            // Hiding swaps the window for the tray icon, and tsmVisible swaps them back.
            Click("btnDispHide");
            Assert.False(form.Visible);
            Assert.True(tray.Visible);
            Get<ToolStripMenuItem>("tsmVisible").PerformClick();
            Assert.True(form.Visible);
            Assert.False(tray.Visible);
            // smiAppClose closes the shown window, and closing a modeless window disposes it.
            Get<ToolStripMenuItem>("smiAppClose").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ClosingMakesOrRemovesTheStartupShortcut()
        {
            // The shortcut box is checked by default, so the first close writes a shortcut to this
            // program.
            Open().Close();
            Assert.Contains(Application.ExecutablePath, File.ReadAllText(Shortcut));
            Open();
            // Unchecking the box makes the next close delete the shortcut.
            Get<CheckBox>("chkSturtupShortcut").Checked = false;
            form.Close();
            Assert.False(File.Exists(Shortcut));
        }

        [Fact]
        public void WhatOneRunSavesTheNextLoadsAndStartsBy()
        {
            OpenOnImages();
            // Every value set here differs from its default, so the reload below can only pass if
            // the values were saved at close.
            Get<ComboBox>("cboHour").Text = "02";
            Get<ComboBox>("cboMinute").Text = "30";
            Get<CheckBox>("chkSturtupShortcut").Checked = false;
            Get<CheckBox>("chkChangeAppStart").Checked = true;
            Get<CheckBox>("chkDispHideAppStart").Checked = true;
            Get<CheckBox>("chkSortImgFileName").Checked = true;
            form.Close();

            // Load fills in the settings and starts changing; Shown hides the window in the tray.
            Open();
            Assert.True(Get<RadioButton>("rdoOtherSelectFolder").Checked);
            Assert.False(Get<RadioButton>("rdoWindowsDefalut").Checked);
            Assert.Equal(Images, Get<TextBox>("txtSelectFolder").Text);
            Assert.Equal("02", Get<ComboBox>("cboHour").Text);
            Assert.Equal("30", Get<ComboBox>("cboMinute").Text);
            Assert.False(Get<CheckBox>("chkSturtupShortcut").Checked);
            Assert.True(Get<CheckBox>("chkSortImgFileName").Checked);
            // The timer is on because change-at-start was saved as checked.
            Assert.True(Get<Timer>("timBkImgChange").Enabled);
            Assert.False(form.Visible);
            Assert.True(Get<NotifyIcon>("nfiVisible").Visible);
            form.Close();

            // A settings file that cannot be read gives the defaults.
            File.WriteAllText(Path.Combine(ConfigFolder, "DeskTopImgSettings.dat"), "not settings");
            // The default values here are the ones that a first run starts with.
            Open();
            Assert.True(Get<RadioButton>("rdoWindowsDefalut").Checked);
            Assert.Equal("", Get<TextBox>("txtSelectFolder").Text);
            Assert.Equal("01", Get<ComboBox>("cboHour").Text);
            Assert.True(Get<CheckBox>("chkSturtupShortcut").Checked);
            Assert.False(Get<CheckBox>("chkChangeAppStart").Checked);
            Assert.False(Get<Timer>("timBkImgChange").Enabled);
        }
    }
}
