/*
 * Changes the desktop wallpaper on a repeating interval. The user picks a source, either the
 * Web\Wallpaper folder next to the system folder or a chosen folder, and an hour and minute
 * interval. Starting collects the image paths into DeskTopBackImg, sorts them and sets one at
 * once. From then on the form's timer compares the time elapsed since StartTime with the interval
 * and changes the wallpaper again when it runs out. Settings are read from an XML file under the
 * common application data folder on Load and written back on FormClosing, which also adds or
 * removes a Startup shortcut.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;

namespace DeskTopBackImg
{
    public partial class frmMain : Form
    {
        public int RanNum = 0;
        /// <summary>
        /// Index of the next image in file-name order mode. DoBkImgChangeStart does not reset it,
        /// so a restart continues from where the last run stopped, with ChangeBkImage wrapping it
        /// to 0 whenever it is past the list end.
        /// </summary>
        public int SortNo = 0;
        /// <summary>
        /// Time of the last wallpaper change or start; each timer tick measures the elapsed time
        /// from here.
        /// </summary>
        public DateTime StartTime = new DateTime();
        /// <summary>
        /// Full paths of candidate images, filled by SetBkImgList and cleared at each start.
        /// </summary>
        public System.Collections.ArrayList DeskTopBackImg = new ArrayList();
        
        /// <summary>
        /// XmlSerializer writes each public field as an element named after it, so renaming a field
        /// changes the file format, and a file lacking that element leaves the field at its default
        /// on load.
        /// </summary>
        [Serializable()]
        public struct DeskTopImgSettings
        {
	        public bool chkSturtupShortcut;
            public bool rdoWindowsDefalut;
            public bool rdoOtherSelectFolder;
            public string txtSelectFolder;
            public string cboHour;
            public string cboMinute;
            public bool chkChangeAppStart;
            public bool chkDispHideAppStart;
            public bool chkSortImgFileName;

        };
        public frmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets fallback values, loads saved settings over them, and then acts on the two start-up
        /// options.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The combo boxes are DropDownList style, so setting Text selects the matching item.
            cboHour.Text = "01";
            cboMinute.Text = "00";
            nfiVisible.Visible = false;

            // Run before loading so the folder controls start disabled for the default radio;
            // loading a radio's Checked state raises CheckedChanged, which runs it again.
            ChangeBkCtrlRadio();//背景変更指定のコントロールの制御

            string ConfigFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\デスクトップの壁紙を定期的に自動変更\\";
	        string settingFileName = ConfigFolder + "DeskTopImgSettings.dat";
            try
            {
                using (FileStream fs = new FileStream(settingFileName, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(DeskTopImgSettings));
                    DeskTopImgSettings DTIS = (DeskTopImgSettings)xs.Deserialize(XmlReader.Create(fs));
                    chkSturtupShortcut.Checked = DTIS.chkSturtupShortcut;
                    rdoWindowsDefalut.Checked = DTIS.rdoWindowsDefalut;
                    rdoOtherSelectFolder.Checked = DTIS.rdoOtherSelectFolder;
                    txtSelectFolder.Text = DTIS.txtSelectFolder;
                    cboHour.Text = DTIS.cboHour;
                    cboMinute.Text = DTIS.cboMinute;
                    chkChangeAppStart.Checked = DTIS.chkChangeAppStart;
                    chkDispHideAppStart.Checked = DTIS.chkDispHideAppStart;
                    chkSortImgFileName.Checked = DTIS.chkSortImgFileName;
                }
            }
            catch
            {
                // Any failure lands here, including the missing file on a first run or unreadable
                // XML, and restores the designer's initial choices.
                chkSturtupShortcut.Checked = true;
                rdoWindowsDefalut.Checked = true;
                rdoOtherSelectFolder.Checked = false;
                txtSelectFolder.Text = "";
                cboHour.Text = "01";
                cboMinute.Text = "00";
                chkChangeAppStart.Checked = false;
                chkDispHideAppStart.Checked = false;
                chkSortImgFileName.Checked = false;
            }

            //自動スタートして起動なら、そのまま壁紙変更を開始する
            if (chkChangeAppStart.Checked == true)
            {
                // May show a message box and return without starting if the folder is missing or
                // the interval is zero.
                DoBkImgChangeStart();
            }
            //自動スタートして起動なら、画面を最小化する
            if (chkDispHideAppStart.Checked == true)
            {
                // Minimizing here keeps the window from flashing on screen before Shown hides it.
                // ShowInTaskbar is left alone: changing it here recreates the window in the middle
                // of its first show, which Mono's Windows Forms never returns from.
                this.WindowState = FormWindowState.Minimized;
            }

        }
        /// <summary>
        /// Finishes hiding at start-up: the tray icon is shown before the form is hidden so the app
        /// stays reachable, and WindowState goes back to Normal so "表示" later brings the window
        /// back at full size.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            //自動スタートして起動なら、画面を非表示にする
            if (chkDispHideAppStart.Checked == true)
            {
                nfiVisible.Visible = true;
                this.Visible = false;
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
            }
        }
        /// <summary>
        /// Runs on every close, including the tray menu's "閉じる", so settings are saved whichever
        /// way the app ends.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            nfiVisible.Visible = false;

            //パソコン起動時に起動するかどうか
            if (chkSturtupShortcut.Checked == true)
            {
                CommonUtil.Util.MakeShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Startup), "デスクトップの壁紙を定期的に自動変更.lnk");
            }
            else
            {
                // File.Delete raises no error when the shortcut is already absent.
                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\デスクトップの壁紙を定期的に自動変更.lnk");
            }

            //設定ファイルを書き換える
            DeskTopImgSettings DTIS;
            // Every field is assigned before use, which C# requires before a local struct can be
            // passed to Serialize.
            DTIS.chkSturtupShortcut = chkSturtupShortcut.Checked;
            DTIS.rdoWindowsDefalut = rdoWindowsDefalut.Checked;
            DTIS.rdoOtherSelectFolder = rdoOtherSelectFolder.Checked;
            DTIS.txtSelectFolder = txtSelectFolder.Text;
            DTIS.cboHour = cboHour.Text;
            DTIS.cboMinute = cboMinute.Text;
            DTIS.chkChangeAppStart = chkChangeAppStart.Checked;
            DTIS.chkDispHideAppStart = chkDispHideAppStart.Checked;
            DTIS.chkSortImgFileName = chkSortImgFileName.Checked;

            string ConfigFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\デスクトップの壁紙を定期的に自動変更\\";
            string settingFileName = ConfigFolder + "DeskTopImgSettings.dat";

            // FileMode.Create replaces any earlier settings file completely; on a first run the
            // folder is made first.
            Directory.CreateDirectory(ConfigFolder);
            FileStream fs = new FileStream(settingFileName, FileMode.Create, FileAccess.Write);
            // Same type as in Load, so the written file can be read back on the next start.
            XmlSerializer xs = new XmlSerializer(typeof(DeskTopImgSettings));
            xs.Serialize(fs, DTIS);

            fs.Close();
        }
        /// <summary>
        /// Switching radios fires both handlers; ChangeBkCtrlRadio gives the same result however
        /// often it runs.
        /// </summary>
        private void rdoWindowsDefalut_CheckedChanged(object sender, EventArgs e)
        {
            ChangeBkCtrlRadio();//背景変更指定のコントロールの制御
        }
        private void rdoOtherSelectFolder_CheckedChanged(object sender, EventArgs e)
        {
            ChangeBkCtrlRadio();//背景変更指定のコントロールの制御
        }
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current folder text unchanged.
            DialogResult btn = fldSelectBkgImg.ShowDialog();

            //フォルダが選択された場合
            if (btn == System.Windows.Forms.DialogResult.OK)
            {
                txtSelectFolder.Text = fldSelectBkgImg.SelectedPath;
            }
        }

        private void btnBkImgChangeStart_Click(object sender, EventArgs e)
        {
            //画像を変更する処理の開始
            DoBkImgChangeStart();
        }
        /// <summary>
        /// Checks the source and interval, locks the settings, then builds the list and sets the
        /// first wallpaper.
        /// </summary>
        private void DoBkImgChangeStart()
        {
            //選択したフォルダが存在しない場合の処理
            if (rdoOtherSelectFolder.Checked == true)
            {
                // Also false for an empty path, so choosing the folder option with no folder stops
                // here.
                if (Directory.Exists(txtSelectFolder.Text) == false)
                {
                    System.Windows.Forms.MessageBox.Show("壁紙に指定されたフォルダの'" + txtSelectFolder.Text + "'が存在しません。", "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
            }

            int tims = 0;
            // Example: hour "01" and minute "30" give 30×60000 + 3600000 = 5400000 ms. Only the
            // zero check uses this value; the tick reads the combo boxes again.
            tims = Convert.ToInt32(cboMinute.Text) * 60 * 1000;
            tims += Convert.ToInt32(cboHour.Text) * 60 * 60 * 1000;
            if (tims > 0)
            {
                // The interval and source are locked while running because each tick reads cboHour
                // and cboMinute directly.
                rdoWindowsDefalut.Enabled = false;
                rdoOtherSelectFolder.Enabled = false;
                txtSelectFolder.Enabled = false;
                btnSelectFolder.Enabled = false;
                timBkImgChange.Enabled = true;
                cboHour.Enabled = false;
                cboMinute.Enabled = false;
                StartTime = DateTime.Now;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("設定時間を0分に設定する事は、できません。", "確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            btnBkImgChangeStart.Enabled = false;
            btnBkImgChangeStop.Enabled = true;
            btnDispNextBkImg.Enabled = true;
            // Cleared first so a restart does not add every path a second time.
            DeskTopBackImg.Clear();
            SetBkImgList();// 背景画像リストを設定
            // Sets a wallpaper at once, which also restarts the countdown from StartTime.
            ChangeBkImage(); // 背景画像を変更
        }
        private void btnDispNextBkImg_Click(object sender, EventArgs e)
        {
            //次の画像を変更する
            ChangeBkImage(); // 背景画像を変更
        }
        /// <summary>
        /// Re-enables the settings; the folder text box and button come back only if the folder
        /// option is selected, through ChangeBkCtrlRadio.
        /// </summary>
        private void btnBkImgChangeStop_Click(object sender, EventArgs e)
        {
            // 画像を変更する処理を中止する
            btnBkImgChangeStart.Enabled = true;
            btnBkImgChangeStop.Enabled = false;
            btnDispNextBkImg.Enabled = false;
            rdoWindowsDefalut.Enabled = true;
            rdoOtherSelectFolder.Enabled = true;
            timBkImgChange.Enabled = false;
            cboHour.Enabled = true;
            cboMinute.Enabled = true;

            //背景変更指定のコントロールの制御
            ChangeBkCtrlRadio();

            //デスクトップの壁紙を更新する
            CommonUtil.Util.RefreshDesktopBackImg();
        }
        /// <summary>
        /// The tray icon is made visible before the form hides so the app can still be reached.
        /// </summary>
        private void btnDispHide_Click(object sender, EventArgs e)
        {
            nfiVisible.Visible = true;
            this.Visible = false;
        }
        private void tsmVisible_Click(object sender, System.EventArgs e)
        {
            nfiVisible.Visible = false;
            this.Visible = true;
        }
        private void smiAppClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void timBkImgChange_Tick(object sender, EventArgs e)
        {
            // Elapsed milliseconds since the last change, passed with the hour and minute
            // settings.
            TimeSpan ts = DateTime.Now - StartTime;

            int[] RestTime = CommonUtil.Calculation.GetRestTime((int)ts.TotalMilliseconds, Convert.ToInt16(cboHour.Text), Convert.ToInt16(cboMinute.Text), 0, 0);
            //壁紙変更までの残り時間を表示
            if (RestTime[4] > 0)
            {
                lblRestTime.Text = RestTime[0].ToString("00") + ":" + RestTime[1].ToString("00") + ":" + RestTime[2].ToString("00");
            }
            else
            {
                //設定時間が経過したので壁紙を変更する
                ChangeBkImage(); // 背景画像を変更
            }
        }

        #region ユーザー定義関数

        /// <summary>
        /// Enables the folder box and button only for the folder option; if neither radio is
        /// checked they stay as they are.
        /// </summary>
        private void ChangeBkCtrlRadio()
        {
            //Windows既定の壁紙を使用するのチェック状態の制御
            if (rdoWindowsDefalut.Checked == true)
            {
                txtSelectFolder.Enabled = false;
                btnSelectFolder.Enabled = false;
            }

            //任意のフォルダにある画像を指定するのチェック状態の制御
            if (rdoOtherSelectFolder.Checked == true)
            {
                txtSelectFolder.Enabled = true;
                btnSelectFolder.Enabled = true;
            }
        }
        private void SetBkImgList()
        {
            string ImgFolder = "";
            if (rdoWindowsDefalut.Checked == true)
            {
                // Example: a system folder of C:\Windows\System32 is cut at its last backslash to
                // C:\Windows, giving C:\Windows\Web\Wallpaper.
                ImgFolder = Environment.GetFolderPath(Environment.SpecialFolder.System);
                ImgFolder = ImgFolder.Substring(0, ImgFolder.LastIndexOf("\\"));
                ImgFolder += "\\Web\\Wallpaper";
            }
            else if (rdoOtherSelectFolder.Checked == true)
            {
                ImgFolder = txtSelectFolder.Text;
            }
            
            string[] BkImgList;
            // Files are added one extension at a time (bmp, png, gif, jpg, jpeg) and include
            // subfolders; the list is sorted afterwards, so file-name order mode goes by path.
            BkImgList = Directory.GetFiles(ImgFolder, "*.bmp", SearchOption.AllDirectories);
            foreach (string BkImgFile in BkImgList)
            {
                DeskTopBackImg.Add(BkImgFile);
            }
            BkImgList = Directory.GetFiles(ImgFolder, "*.png", SearchOption.AllDirectories);
            foreach (string BkImgFile in BkImgList)
            {
                DeskTopBackImg.Add(BkImgFile);
            }
            BkImgList = Directory.GetFiles(ImgFolder, "*.gif", SearchOption.AllDirectories);
            foreach (string BkImgFile in BkImgList)
            {
                DeskTopBackImg.Add(BkImgFile);
            }
            BkImgList = Directory.GetFiles(ImgFolder, "*.jpg", SearchOption.AllDirectories);
            foreach (string BkImgFile in BkImgList)
            {
                DeskTopBackImg.Add(BkImgFile);
            }
            BkImgList = Directory.GetFiles(ImgFolder, "*.jpeg", SearchOption.AllDirectories);
            foreach (string BkImgFile in BkImgList)
            {
                DeskTopBackImg.Add(BkImgFile);
            }
            // Sorted with the default string comparison, which sets the order used when file-name
            // order is on.
            DeskTopBackImg.Sort();
        }

        // 背景画像を変更する
        private void ChangeBkImage()
        {
            try
            {
                Random rnd = new Random();
                // Drawn even in file-name order mode. With an empty list Next(0) returns 0, the
                // indexing below throws, and the catch leaves the wallpaper unchanged.
                int ranNo = rnd.Next(DeskTopBackImg.Count);

                StringBuilder img = new StringBuilder();
                CommonUtil.Reference.FontSetting FontSet = new CommonUtil.Reference.FontSetting();
                FontSet.fontColor = Color.Black;//フォントカラー

                //壁紙のチェック
                img.Length = 0;
                if (chkSortImgFileName.Checked == true)
                {
                    // Guards against a list that is shorter after a restart than when SortNo was
                    // last set.
                    if (SortNo >= DeskTopBackImg.Count)
                    {
                        SortNo = 0;
                    }
                    img.Append(DeskTopBackImg[SortNo]);
                    SortNo++;
                    // Example with three images: SortNo 2 shows item 2, becomes 3 and wraps to 0.
                    if (SortNo >= DeskTopBackImg.Count)
                    {
                        SortNo = 0;
                    }
                }
                else
                {
                    img.Append(DeskTopBackImg[ranNo]);
                }
                CommonUtil.Util.SetDesktopBackImg("\\デスクトップの壁紙を定期的に自動変更\\Img\\", "", img, FontSet);

                //タイマー処理用
                lblRestTime.Text = "00:00:00";
                StartTime = DateTime.Now;
            }
            catch
            {
                //エラー処理は行わない
            }
        }

        #endregion





    }


}
