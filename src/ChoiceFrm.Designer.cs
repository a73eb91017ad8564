namespace ThreeExam
{
    partial class ChoiceFrm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceFrm));
            this.gb_question = new System.Windows.Forms.Panel();
            this.gbQtDuoXuanTi = new System.Windows.Forms.Label();
            this.gbQtXuanZeTi = new System.Windows.Forms.Label();
            this.gbQtPanDuanTi = new System.Windows.Forms.Label();
            this.btnPic = new System.Windows.Forms.PictureBox();
            this.pContent = new System.Windows.Forms.Panel();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.pBottom = new System.Windows.Forms.Panel();
            this.p_QuestionCard = new System.Windows.Forms.Panel();
            this.pBottomRight = new System.Windows.Forms.Panel();
            this.pbSeparator = new System.Windows.Forms.PictureBox();
            this.gb_TEMP_Save = new System.Windows.Forms.Panel();
            this.pic_ProblemSyn = new System.Windows.Forms.PictureBox();
            this.PbXieTi = new System.Windows.Forms.PictureBox();
            this.pbNote = new System.Windows.Forms.PictureBox();
            this.pbNext = new System.Windows.Forms.PictureBox();
            this.pbPrev = new System.Windows.Forms.PictureBox();
            this.pTop = new System.Windows.Forms.Panel();
            this.pContork = new System.Windows.Forms.Panel();
            this.pbStarRecord = new System.Windows.Forms.PictureBox();
            this.pbTaipin = new System.Windows.Forms.PictureBox();
            this.pbDisplaySwitchPic = new System.Windows.Forms.PictureBox();
            this.lab_TimeControl = new System.Windows.Forms.Label();
            this.gb_TimeCotrol = new System.Windows.Forms.Panel();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo3 = new System.Windows.Forms.Label();
            this.lblInfo4 = new System.Windows.Forms.Label();
            this.pbBanner = new System.Windows.Forms.PictureBox();
            this.gb_question.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPic)).BeginInit();
            this.pContent.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pBottomRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).BeginInit();
            this.gb_TEMP_Save.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ProblemSyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbXieTi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrev)).BeginInit();
            this.pTop.SuspendLayout();
            this.pContork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStarRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTaipin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisplaySwitchPic)).BeginInit();
            this.gb_TimeCotrol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBanner)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_question
            // 
            this.gb_question.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gb_question.Controls.Add(this.gbQtDuoXuanTi);
            this.gb_question.Controls.Add(this.gbQtXuanZeTi);
            this.gb_question.Controls.Add(this.gbQtPanDuanTi);
            this.gb_question.Controls.Add(this.btnPic);
            this.gb_question.Dock = System.Windows.Forms.DockStyle.Left;
            this.gb_question.Location = new System.Drawing.Point(0, 79);
            this.gb_question.Name = "gb_question";
            this.gb_question.Size = new System.Drawing.Size(207, 554);
            this.gb_question.TabIndex = 1;
            // 
            // gbQtDuoXuanTi
            // 
            this.gbQtDuoXuanTi.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gbQtDuoXuanTi.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbQtDuoXuanTi.Image = ((System.Drawing.Image)(resources.GetObject("gbQtDuoXuanTi.Image")));
            this.gbQtDuoXuanTi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbQtDuoXuanTi.Location = new System.Drawing.Point(1, 119);
            this.gbQtDuoXuanTi.Name = "gbQtDuoXuanTi";
            this.gbQtDuoXuanTi.Size = new System.Drawing.Size(206, 44);
            this.gbQtDuoXuanTi.TabIndex = 1;
            this.gbQtDuoXuanTi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbQtDuoXuanTi.Click += new System.EventHandler(this.ques_Click);
            // 
            // gbQtXuanZeTi
            // 
            this.gbQtXuanZeTi.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gbQtXuanZeTi.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbQtXuanZeTi.Image = ((System.Drawing.Image)(resources.GetObject("gbQtXuanZeTi.Image")));
            this.gbQtXuanZeTi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbQtXuanZeTi.Location = new System.Drawing.Point(1, 75);
            this.gbQtXuanZeTi.Name = "gbQtXuanZeTi";
            this.gbQtXuanZeTi.Size = new System.Drawing.Size(206, 44);
            this.gbQtXuanZeTi.TabIndex = 1;
            this.gbQtXuanZeTi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbQtXuanZeTi.Click += new System.EventHandler(this.ques_Click);
            // 
            // gbQtPanDuanTi
            // 
            this.gbQtPanDuanTi.BackColor = System.Drawing.Color.White;
            this.gbQtPanDuanTi.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbQtPanDuanTi.Image = ThreeExam.Properties.Resources.key_s1();
            this.gbQtPanDuanTi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbQtPanDuanTi.Location = new System.Drawing.Point(1, 31);
            this.gbQtPanDuanTi.Name = "gbQtPanDuanTi";
            this.gbQtPanDuanTi.Size = new System.Drawing.Size(206, 44);
            this.gbQtPanDuanTi.TabIndex = 1;
            this.gbQtPanDuanTi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbQtPanDuanTi.Click += new System.EventHandler(this.ques_Click);
            // 
            // btnPic
            // 
            this.btnPic.Image = ThreeExam.Properties.Resources.System();
            this.btnPic.Location = new System.Drawing.Point(180, 1);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(26, 26);
            this.btnPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnPic.TabIndex = 0;
            this.btnPic.TabStop = false;
            this.btnPic.Tag = "True";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.wb);
            this.pContent.Controls.Add(this.pBottom);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(207, 79);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(938, 554);
            this.pContent.TabIndex = 2;
            // 
            // wb
            // 
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(938, 454);
            this.wb.TabIndex = 1;
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.p_QuestionCard);
            this.pBottom.Controls.Add(this.pBottomRight);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 454);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(938, 100);
            this.pBottom.TabIndex = 0;
            // 
            // p_QuestionCard
            // 
            this.p_QuestionCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_QuestionCard.Location = new System.Drawing.Point(0, 0);
            this.p_QuestionCard.Name = "p_QuestionCard";
            this.p_QuestionCard.Size = new System.Drawing.Size(698, 100);
            this.p_QuestionCard.TabIndex = 1;
            // 
            // pBottomRight
            // 
            this.pBottomRight.Controls.Add(this.pbSeparator);
            this.pBottomRight.Controls.Add(this.gb_TEMP_Save);
            this.pBottomRight.Controls.Add(this.pbNext);
            this.pBottomRight.Controls.Add(this.pbPrev);
            this.pBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pBottomRight.Location = new System.Drawing.Point(698, 0);
            this.pBottomRight.Name = "pBottomRight";
            this.pBottomRight.Size = new System.Drawing.Size(240, 100);
            this.pBottomRight.TabIndex = 0;
            // 
            // pbSeparator
            // 
            this.pbSeparator.BackColor = System.Drawing.Color.DarkGray;
            this.pbSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbSeparator.Location = new System.Drawing.Point(0, 0);
            this.pbSeparator.Name = "pbSeparator";
            this.pbSeparator.Size = new System.Drawing.Size(1, 100);
            this.pbSeparator.TabIndex = 10;
            this.pbSeparator.TabStop = false;
            // 
            // gb_TEMP_Save
            // 
            this.gb_TEMP_Save.Controls.Add(this.pic_ProblemSyn);
            this.gb_TEMP_Save.Controls.Add(this.PbXieTi);
            this.gb_TEMP_Save.Controls.Add(this.pbNote);
            this.gb_TEMP_Save.Location = new System.Drawing.Point(12, 53);
            this.gb_TEMP_Save.Name = "gb_TEMP_Save";
            this.gb_TEMP_Save.Size = new System.Drawing.Size(225, 39);
            this.gb_TEMP_Save.TabIndex = 9;
            // 
            // pic_ProblemSyn
            // 
            this.pic_ProblemSyn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_ProblemSyn.Image = ThreeExam.Properties.Resources.print5();
            this.pic_ProblemSyn.Location = new System.Drawing.Point(151, 5);
            this.pic_ProblemSyn.Name = "pic_ProblemSyn";
            this.pic_ProblemSyn.Size = new System.Drawing.Size(70, 30);
            this.pic_ProblemSyn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_ProblemSyn.TabIndex = 2;
            this.pic_ProblemSyn.TabStop = false;
            this.pic_ProblemSyn.Tag = "0";
            this.pic_ProblemSyn.Click += new System.EventHandler(this.pic_ProblemSyn_Click);
            // 
            // PbXieTi
            // 
            this.PbXieTi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbXieTi.Image = ThreeExam.Properties.Resources.Add32X32_Blue();
            this.PbXieTi.Location = new System.Drawing.Point(5, 5);
            this.PbXieTi.Name = "PbXieTi";
            this.PbXieTi.Size = new System.Drawing.Size(70, 30);
            this.PbXieTi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PbXieTi.TabIndex = 2;
            this.PbXieTi.TabStop = false;
            this.PbXieTi.Tag = "0";
            this.PbXieTi.Click += new System.EventHandler(this.pbXieTi_Click);
            // 
            // pbNote
            // 
            this.pbNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNote.Image = ThreeExam.Properties.Resources.button_4_normal();
            this.pbNote.Location = new System.Drawing.Point(78, 5);
            this.pbNote.Name = "pbNote";
            this.pbNote.Size = new System.Drawing.Size(70, 30);
            this.pbNote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbNote.TabIndex = 2;
            this.pbNote.TabStop = false;
            this.pbNote.Tag = "0";
            this.pbNote.Visible = false;
            this.pbNote.Click += new System.EventHandler(this.pbNote_Click);
            // 
            // pbNext
            // 
            this.pbNext.Image = ThreeExam.Properties.Resources.ConfigToData();
            this.pbNext.Location = new System.Drawing.Point(117, 9);
            this.pbNext.Name = "pbNext";
            this.pbNext.Size = new System.Drawing.Size(91, 30);
            this.pbNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbNext.TabIndex = 0;
            this.pbNext.TabStop = false;
            this.pbNext.Click += new System.EventHandler(this.pbNextQuestion_Click);
            // 
            // pbPrev
            // 
            this.pbPrev.Image = ThreeExam.Properties.Resources.paper();
            this.pbPrev.Location = new System.Drawing.Point(27, 9);
            this.pbPrev.Name = "pbPrev";
            this.pbPrev.Size = new System.Drawing.Size(91, 30);
            this.pbPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPrev.TabIndex = 0;
            this.pbPrev.TabStop = false;
            this.pbPrev.Click += new System.EventHandler(this.pbPrevQuestion_Click);
            // 
            // pTop
            // 
            this.pTop.BackgroundImage = ThreeExam.Properties.Resources.Image01();
            this.pTop.Controls.Add(this.pContork);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(1145, 79);
            this.pTop.TabIndex = 0;
            // 
            // pContork
            // 
            this.pContork.BackColor = System.Drawing.Color.Transparent;
            this.pContork.BackgroundImage = ThreeExam.Properties.Resources.system();
            this.pContork.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pContork.Controls.Add(this.pbStarRecord);
            this.pContork.Controls.Add(this.pbTaipin);
            this.pContork.Controls.Add(this.pbDisplaySwitchPic);
            this.pContork.Controls.Add(this.lab_TimeControl);
            this.pContork.Controls.Add(this.gb_TimeCotrol);
            this.pContork.Controls.Add(this.pbBanner);
            this.pContork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContork.Location = new System.Drawing.Point(0, 0);
            this.pContork.Name = "pContork";
            this.pContork.Size = new System.Drawing.Size(1145, 79);
            this.pContork.TabIndex = 3;
            // 
            // pbStarRecord
            // 
            this.pbStarRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbStarRecord.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbStarRecord.Image = ThreeExam.Properties.Resources.key();
            this.pbStarRecord.Location = new System.Drawing.Point(965, 5);
            this.pbStarRecord.Name = "pbStarRecord";
            this.pbStarRecord.Size = new System.Drawing.Size(59, 22);
            this.pbStarRecord.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbStarRecord.TabIndex = 7;
            this.pbStarRecord.TabStop = false;
            this.pbStarRecord.Click += new System.EventHandler(this.ExamingBottomToolbar_StarRecord_Click);
            // 
            // pbTaipin
            // 
            this.pbTaipin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTaipin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTaipin.Image = ThreeExam.Properties.Resources.manage();
            this.pbTaipin.Location = new System.Drawing.Point(879, 5);
            this.pbTaipin.Name = "pbTaipin";
            this.pbTaipin.Size = new System.Drawing.Size(78, 22);
            this.pbTaipin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTaipin.TabIndex = 7;
            this.pbTaipin.TabStop = false;
            this.pbTaipin.Click += new System.EventHandler(this.pbTaipin_Click);
            // 
            // pbDisplaySwitchPic
            // 
            this.pbDisplaySwitchPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDisplaySwitchPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDisplaySwitchPic.Image = ThreeExam.Properties.Resources.ToDataTable();
            this.pbDisplaySwitchPic.Location = new System.Drawing.Point(1068, 8);
            this.pbDisplaySwitchPic.Name = "pbDisplaySwitchPic";
            this.pbDisplaySwitchPic.Size = new System.Drawing.Size(66, 60);
            this.pbDisplaySwitchPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDisplaySwitchPic.TabIndex = 6;
            this.pbDisplaySwitchPic.TabStop = false;
            this.pbDisplaySwitchPic.Click += new System.EventHandler(this.pbViewResult_Click);
            this.pbDisplaySwitchPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbDisplaySwitchPic_MouseDown);
            this.pbDisplaySwitchPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbDisplaySwitchPic_MouseUp);
            // 
            // lab_TimeControl
            // 
            this.lab_TimeControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_TimeControl.AutoSize = true;
            this.lab_TimeControl.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_TimeControl.ForeColor = System.Drawing.Color.White;
            this.lab_TimeControl.Location = new System.Drawing.Point(963, 48);
            this.lab_TimeControl.Name = "lab_TimeControl";
            this.lab_TimeControl.Size = new System.Drawing.Size(62, 16);
            this.lab_TimeControl.TabIndex = 5;
            // 
            // gb_TimeCotrol
            // 
            this.gb_TimeCotrol.BackColor = System.Drawing.Color.Transparent;
            this.gb_TimeCotrol.Controls.Add(this.lblLine2);
            this.gb_TimeCotrol.Controls.Add(this.lblLine1);
            this.gb_TimeCotrol.Controls.Add(this.lblInfo1);
            this.gb_TimeCotrol.Controls.Add(this.lblInfo2);
            this.gb_TimeCotrol.Controls.Add(this.lblInfo3);
            this.gb_TimeCotrol.Controls.Add(this.lblInfo4);
            this.gb_TimeCotrol.Location = new System.Drawing.Point(362, 5);
            this.gb_TimeCotrol.Name = "gb_TimeCotrol";
            this.gb_TimeCotrol.Size = new System.Drawing.Size(372, 64);
            this.gb_TimeCotrol.TabIndex = 4;
            // 
            // lblLine2
            // 
            this.lblLine2.BackColor = System.Drawing.Color.Gray;
            this.lblLine2.Location = new System.Drawing.Point(197, 57);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(141, 2);
            this.lblLine2.TabIndex = 4;
            // 
            // lblLine1
            // 
            this.lblLine1.BackColor = System.Drawing.Color.Gray;
            this.lblLine1.Location = new System.Drawing.Point(197, 30);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(141, 2);
            this.lblLine1.TabIndex = 3;
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo1.ForeColor = System.Drawing.Color.White;
            this.lblInfo1.Location = new System.Drawing.Point(197, 12);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(57, 12);
            this.lblInfo1.TabIndex = 2;
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo2.ForeColor = System.Drawing.Color.White;
            this.lblInfo2.Location = new System.Drawing.Point(197, 41);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(117, 12);
            this.lblInfo2.TabIndex = 2;
            // 
            // lblInfo3
            // 
            this.lblInfo3.AutoSize = true;
            this.lblInfo3.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo3.ForeColor = System.Drawing.Color.White;
            this.lblInfo3.Location = new System.Drawing.Point(106, 12);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new System.Drawing.Size(70, 12);
            this.lblInfo3.TabIndex = 2;
            // 
            // lblInfo4
            // 
            this.lblInfo4.AutoSize = true;
            this.lblInfo4.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo4.ForeColor = System.Drawing.Color.White;
            this.lblInfo4.Location = new System.Drawing.Point(106, 41);
            this.lblInfo4.Name = "lblInfo4";
            this.lblInfo4.Size = new System.Drawing.Size(70, 12);
            this.lblInfo4.TabIndex = 2;
            // 
            // pbBanner
            // 
            this.pbBanner.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbBanner.Image = ThreeExam.Properties.Resources.menu_bg();
            this.pbBanner.Location = new System.Drawing.Point(691, 0);
            this.pbBanner.Name = "pbBanner";
            this.pbBanner.Size = new System.Drawing.Size(454, 79);
            this.pbBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBanner.TabIndex = 3;
            this.pbBanner.TabStop = false;
            // 
            // ChoiceFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1145, 633);
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.gb_question);
            this.Controls.Add(this.pTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChoiceFrm";
            this.Load += new System.EventHandler(this.ChoiceFrm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChoiceFrm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChoiceFrm_FormClosing);
            this.gb_question.ResumeLayout(false);
            this.gb_question.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPic)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pBottomRight.ResumeLayout(false);
            this.pBottomRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).EndInit();
            this.gb_TEMP_Save.ResumeLayout(false);
            this.gb_TEMP_Save.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ProblemSyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbXieTi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrev)).EndInit();
            this.pTop.ResumeLayout(false);
            this.pContork.ResumeLayout(false);
            this.pContork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStarRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTaipin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisplaySwitchPic)).EndInit();
            this.gb_TimeCotrol.ResumeLayout(false);
            this.gb_TimeCotrol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBanner)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel gb_question;
        private System.Windows.Forms.Panel pContent;
        private System.Windows.Forms.WebBrowser wb;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Label lblInfo4;
        private System.Windows.Forms.Label lblInfo3;
        private System.Windows.Forms.Panel pContork;
        private System.Windows.Forms.PictureBox pbBanner;
        private System.Windows.Forms.Panel gb_TimeCotrol;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.Label lab_TimeControl;
        private System.Windows.Forms.PictureBox btnPic;
        private System.Windows.Forms.Label gbQtPanDuanTi;
        private System.Windows.Forms.PictureBox pbDisplaySwitchPic;
        private System.Windows.Forms.PictureBox pbTaipin;
        private System.Windows.Forms.PictureBox pbStarRecord;
        private System.Windows.Forms.Panel pBottomRight;
        private System.Windows.Forms.Panel p_QuestionCard;
        private System.Windows.Forms.PictureBox pbNext;
        private System.Windows.Forms.PictureBox pbPrev;
        private System.Windows.Forms.PictureBox PbXieTi;
        private System.Windows.Forms.Panel gb_TEMP_Save;
        private System.Windows.Forms.PictureBox pic_ProblemSyn;
        private System.Windows.Forms.PictureBox pbNote;
        private System.Windows.Forms.PictureBox pbSeparator;
        private System.Windows.Forms.Label gbQtDuoXuanTi;
        private System.Windows.Forms.Label gbQtXuanZeTi;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.Label lblLine1;
    }
}
