namespace DeskTopBackImg
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnBkImgChangeStart = new System.Windows.Forms.Button();
            this.cboHour = new System.Windows.Forms.ComboBox();
            this.cboMinute = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timBkImgChange = new System.Windows.Forms.Timer(this.components);
            this.btnBkImgChangeStop = new System.Windows.Forms.Button();
            this.btnDispHide = new System.Windows.Forms.Button();
            this.nfiVisible = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsVisible = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.smiAppClose = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRestTime = new System.Windows.Forms.Label();
            this.rdoWindowsDefalut = new System.Windows.Forms.RadioButton();
            this.rdoOtherSelectFolder = new System.Windows.Forms.RadioButton();
            this.txtSelectFolder = new System.Windows.Forms.TextBox();
            this.fldSelectBkgImg = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.chkSturtupShortcut = new System.Windows.Forms.CheckBox();
            this.chkChangeAppStart = new System.Windows.Forms.CheckBox();
            this.chkDispHideAppStart = new System.Windows.Forms.CheckBox();
            this.btnDispNextBkImg = new System.Windows.Forms.Button();
            this.chkSortImgFileName = new System.Windows.Forms.CheckBox();
            this.cmsVisible.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBkImgChangeStart
            // 
            this.btnBkImgChangeStart.Location = new System.Drawing.Point(10, 249);
            this.btnBkImgChangeStart.Name = "btnBkImgChangeStart";
            this.btnBkImgChangeStart.Size = new System.Drawing.Size(131, 23);
            this.btnBkImgChangeStart.TabIndex = 2;
            this.btnBkImgChangeStart.Text = "壁紙の変更を開始する";
            this.btnBkImgChangeStart.UseVisualStyleBackColor = true;
            this.btnBkImgChangeStart.Click += new System.EventHandler(this.btnBkImgChangeStart_Click);
            // 
            // cboHour
            // 
            this.cboHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHour.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboHour.FormattingEnabled = true;
            this.cboHour.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24"});
            this.cboHour.Location = new System.Drawing.Point(19, 31);
            this.cboHour.Name = "cboHour";
            this.cboHour.Size = new System.Drawing.Size(50, 27);
            this.cboHour.TabIndex = 0;
            // 
            // cboMinute
            // 
            this.cboMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMinute.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboMinute.FormattingEnabled = true;
            this.cboMinute.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59"});
            this.cboMinute.Location = new System.Drawing.Point(128, 31);
            this.cboMinute.Name = "cboMinute";
            this.cboMinute.Size = new System.Drawing.Size(50, 27);
            this.cboMinute.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(75, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "時間";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(181, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "分毎に壁紙を変更";
            // 
            // timBkImgChange
            // 
            this.timBkImgChange.Interval = 300;
            this.timBkImgChange.Tick += new System.EventHandler(this.timBkImgChange_Tick);
            // 
            // btnBkImgChangeStop
            // 
            this.btnBkImgChangeStop.Enabled = false;
            this.btnBkImgChangeStop.Location = new System.Drawing.Point(423, 249);
            this.btnBkImgChangeStop.Name = "btnBkImgChangeStop";
            this.btnBkImgChangeStop.Size = new System.Drawing.Size(131, 23);
            this.btnBkImgChangeStop.TabIndex = 4;
            this.btnBkImgChangeStop.Text = "壁紙の変更を中止する";
            this.btnBkImgChangeStop.UseVisualStyleBackColor = true;
            this.btnBkImgChangeStop.Click += new System.EventHandler(this.btnBkImgChangeStop_Click);
            // 
            // btnDispHide
            // 
            this.btnDispHide.Location = new System.Drawing.Point(286, 249);
            this.btnDispHide.Name = "btnDispHide";
            this.btnDispHide.Size = new System.Drawing.Size(131, 23);
            this.btnDispHide.TabIndex = 3;
            this.btnDispHide.Text = "画面を非表示にする";
            this.btnDispHide.UseVisualStyleBackColor = true;
            this.btnDispHide.Click += new System.EventHandler(this.btnDispHide_Click);
            // 
            // nfiVisible
            // 
            this.nfiVisible.ContextMenuStrip = this.cmsVisible;
            this.nfiVisible.Icon = ((System.Drawing.Icon)(resources.GetObject("nfiVisible.Icon")));
            this.nfiVisible.Text = "デスクトップの壁紙を定期的に自動変更";
            // 
            // cmsVisible
            // 
            this.cmsVisible.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisible,
            this.smiAppClose});
            this.cmsVisible.Name = "cmsVisible";
            this.cmsVisible.Size = new System.Drawing.Size(101, 48);
            // 
            // tsmVisible
            // 
            this.tsmVisible.Name = "tsmVisible";
            this.tsmVisible.Size = new System.Drawing.Size(100, 22);
            this.tsmVisible.Text = "表示";
            this.tsmVisible.Click += new System.EventHandler(this.tsmVisible_Click);
            // 
            // smiAppClose
            // 
            this.smiAppClose.Name = "smiAppClose";
            this.smiAppClose.Size = new System.Drawing.Size(100, 22);
            this.smiAppClose.Text = "閉じる";
            this.smiAppClose.Click += new System.EventHandler(this.smiAppClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(16, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 19);
            this.label3.TabIndex = 6;
            this.label3.Text = "壁紙変更まで：";
            // 
            // lblRestTime
            // 
            this.lblRestTime.AutoSize = true;
            this.lblRestTime.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRestTime.Location = new System.Drawing.Point(138, 74);
            this.lblRestTime.Name = "lblRestTime";
            this.lblRestTime.Size = new System.Drawing.Size(77, 19);
            this.lblRestTime.TabIndex = 7;
            this.lblRestTime.Text = "00:00:00";
            // 
            // rdoWindowsDefalut
            // 
            this.rdoWindowsDefalut.AutoSize = true;
            this.rdoWindowsDefalut.Checked = true;
            this.rdoWindowsDefalut.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoWindowsDefalut.Location = new System.Drawing.Point(19, 31);
            this.rdoWindowsDefalut.Name = "rdoWindowsDefalut";
            this.rdoWindowsDefalut.Size = new System.Drawing.Size(282, 23);
            this.rdoWindowsDefalut.TabIndex = 8;
            this.rdoWindowsDefalut.TabStop = true;
            this.rdoWindowsDefalut.Text = "Windows既定の壁紙を使用する。";
            this.rdoWindowsDefalut.UseVisualStyleBackColor = true;
            this.rdoWindowsDefalut.CheckedChanged += new System.EventHandler(this.rdoWindowsDefalut_CheckedChanged);
            // 
            // rdoOtherSelectFolder
            // 
            this.rdoOtherSelectFolder.AutoSize = true;
            this.rdoOtherSelectFolder.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoOtherSelectFolder.Location = new System.Drawing.Point(18, 60);
            this.rdoOtherSelectFolder.Name = "rdoOtherSelectFolder";
            this.rdoOtherSelectFolder.Size = new System.Drawing.Size(315, 23);
            this.rdoOtherSelectFolder.TabIndex = 9;
            this.rdoOtherSelectFolder.Text = "任意のフォルダにある画像を指定する。";
            this.rdoOtherSelectFolder.UseVisualStyleBackColor = true;
            this.rdoOtherSelectFolder.CheckedChanged += new System.EventHandler(this.rdoOtherSelectFolder_CheckedChanged);
            // 
            // txtSelectFolder
            // 
            this.txtSelectFolder.Location = new System.Drawing.Point(18, 90);
            this.txtSelectFolder.Name = "txtSelectFolder";
            this.txtSelectFolder.Size = new System.Drawing.Size(412, 26);
            this.txtSelectFolder.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSelectFolder);
            this.groupBox1.Controls.Add(this.txtSelectFolder);
            this.groupBox1.Controls.Add(this.rdoOtherSelectFolder);
            this.groupBox1.Controls.Add(this.rdoWindowsDefalut);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 124);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "壁紙選択";
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new System.Drawing.Point(437, 88);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(61, 28);
            this.btnSelectFolder.TabIndex = 11;
            this.btnSelectFolder.Text = "選択";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblRestTime);
            this.groupBox2.Controls.Add(this.cboHour);
            this.groupBox2.Controls.Add(this.cboMinute);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(11, 133);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(543, 110);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "壁紙変更時間隔定";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Location = new System.Drawing.Point(11, 356);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(543, 140);
            this.panel1.TabIndex = 17;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(541, 138);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.Url = new System.Uri("http://vendor.example/DeskTopBackImg/ListDeskTopBackImg.php", System.UriKind.Absolute);
            // 
            // chkSturtupShortcut
            // 
            this.chkSturtupShortcut.AutoSize = true;
            this.chkSturtupShortcut.Checked = true;
            this.chkSturtupShortcut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSturtupShortcut.Location = new System.Drawing.Point(12, 277);
            this.chkSturtupShortcut.Name = "chkSturtupShortcut";
            this.chkSturtupShortcut.Size = new System.Drawing.Size(200, 16);
            this.chkSturtupShortcut.TabIndex = 21;
            this.chkSturtupShortcut.Text = "パソコンの起動時にソフトを起動する。";
            this.chkSturtupShortcut.UseVisualStyleBackColor = true;
            // 
            // chkChangeAppStart
            // 
            this.chkChangeAppStart.AutoSize = true;
            this.chkChangeAppStart.Location = new System.Drawing.Point(12, 298);
            this.chkChangeAppStart.Name = "chkChangeAppStart";
            this.chkChangeAppStart.Size = new System.Drawing.Size(212, 16);
            this.chkChangeAppStart.TabIndex = 22;
            this.chkChangeAppStart.Text = "ソフト起動時に壁紙の変更を開始する。";
            this.chkChangeAppStart.UseVisualStyleBackColor = true;
            // 
            // chkDispHideAppStart
            // 
            this.chkDispHideAppStart.AutoSize = true;
            this.chkDispHideAppStart.Location = new System.Drawing.Point(12, 317);
            this.chkDispHideAppStart.Name = "chkDispHideAppStart";
            this.chkDispHideAppStart.Size = new System.Drawing.Size(199, 16);
            this.chkDispHideAppStart.TabIndex = 23;
            this.chkDispHideAppStart.Text = "ソフト起動時に画面を非表示にする。";
            this.chkDispHideAppStart.UseVisualStyleBackColor = true;
            // 
            // btnDispNextBkImg
            // 
            this.btnDispNextBkImg.Enabled = false;
            this.btnDispNextBkImg.Location = new System.Drawing.Point(148, 249);
            this.btnDispNextBkImg.Name = "btnDispNextBkImg";
            this.btnDispNextBkImg.Size = new System.Drawing.Size(131, 23);
            this.btnDispNextBkImg.TabIndex = 24;
            this.btnDispNextBkImg.Text = "次の壁紙に切り替える";
            this.btnDispNextBkImg.UseVisualStyleBackColor = true;
            this.btnDispNextBkImg.Click += new System.EventHandler(this.btnDispNextBkImg_Click);
            // 
            // chkSortImgFileName
            // 
            this.chkSortImgFileName.AutoSize = true;
            this.chkSortImgFileName.Location = new System.Drawing.Point(12, 335);
            this.chkSortImgFileName.Name = "chkSortImgFileName";
            this.chkSortImgFileName.Size = new System.Drawing.Size(185, 16);
            this.chkSortImgFileName.TabIndex = 25;
            this.chkSortImgFileName.Text = "画像の表示をファイル名順にする。";
            this.chkSortImgFileName.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(562, 506);
            this.Controls.Add(this.chkSortImgFileName);
            this.Controls.Add(this.chkDispHideAppStart);
            this.Controls.Add(this.btnDispNextBkImg);
            this.Controls.Add(this.chkChangeAppStart);
            this.Controls.Add(this.chkSturtupShortcut);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnBkImgChangeStop);
            this.Controls.Add(this.btnBkImgChangeStart);
            this.Controls.Add(this.btnDispHide);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "デスクトップの壁紙を定期的に自動変更 Ver1.11";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.cmsVisible.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnBkImgChangeStart;
        private System.Windows.Forms.ComboBox cboHour;
        private System.Windows.Forms.ComboBox cboMinute;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timBkImgChange;
        private System.Windows.Forms.Button btnBkImgChangeStop;
        private System.Windows.Forms.Button btnDispHide;
        private System.Windows.Forms.NotifyIcon nfiVisible;
        private System.Windows.Forms.ContextMenuStrip cmsVisible;
        private System.Windows.Forms.ToolStripMenuItem tsmVisible;
        private System.Windows.Forms.ToolStripMenuItem smiAppClose;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRestTime;
        private System.Windows.Forms.RadioButton rdoWindowsDefalut;
        private System.Windows.Forms.RadioButton rdoOtherSelectFolder;
        private System.Windows.Forms.TextBox txtSelectFolder;
        private System.Windows.Forms.FolderBrowserDialog fldSelectBkgImg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.CheckBox chkSturtupShortcut;
        private System.Windows.Forms.CheckBox chkChangeAppStart;
        private System.Windows.Forms.CheckBox chkDispHideAppStart;
        private System.Windows.Forms.Button btnDispNextBkImg;
        private System.Windows.Forms.CheckBox chkSortImgFileName;
    }
}
