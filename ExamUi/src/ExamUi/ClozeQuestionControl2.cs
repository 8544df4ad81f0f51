/*
 * A WinForms user control that shows the cloze part of a paper one blank at a time. On Load it
 * takes the passage list from `currentPaper.PaperParts[5]` and calls `initFirstP`, then
 * `LoadPassage`, then `LoadTitle`. `LoadPassage` fills the passage and translation browsers and
 * makes `QList` the current passage's questions; `LoadTitle` reads one question's four choices
 * from `dbo_Q6` and restores its marks and answer. Navigation moves two cursors together:
 * `currentPidIndex` into `PList` and `currentQidIndex` into `QList`. The caller must set the
 * connection strings, `currentPaper`, `examMode` and `mode` before the control loads, because the
 * Load handler uses them right away.
 */
namespace ExamUi
{
    using CommonCtrlEx;
    using CommonLib;
    using CSharpWin;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class ClozeQuestionControl2 : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Used for the question's remark and memo calls (`setRemark`, `delRemark`, `isRemark`,
        /// `isMemo`, `FrmMemo`).
        /// </summary>
        private string connectString;
        private string connectString2;
        /// <summary>
        /// Used for the passage content, the translation, the explanation and the `dbo_Q6` choice
        /// query.
        /// </summary>
        private string connectString3;
        private ButtonEx btnDesc;
        private ButtonEx btnMemo;
        private ButtonEx btnNext;
        private ButtonEx btnPre;
        private ButtonEx btnRemark;
        private ButtonEx btnTrans;
        private ButtonEx buttonEx1;
        private Paper paper;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label lbChA;
        private Label lbChB;
        private Label lbChC;
        private Label lbChD;
        private Label lblErrInfo;
        private Label lblTitle;
        /// <summary>
        /// The questions of the passage at `pidIndex`. `LoadPassage` replaces this list, so it
        /// never spans passages, and `qidIndex` must stay within its range.
        /// </summary>
        private List<QInTest> questionList;
        /// <summary>
        /// The cloze passages taken from paper part 5 when the control loads; `pidIndex` indexes
        /// this list.
        /// </summary>
        private List<PInTest> passageList;
        private List<PChoice> choiceList;
        private Panel panel1;
        private Panel panel10;
        private Panel panel11;
        private Panel panel13;
        private Panel panel14;
        private Panel panel17;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel pnlBottom;
        private Panel pnlJX;
        private Panel pnlMain;
        private Panel pnlSubmit;
        private Panel pnlToolBtn;
        private Panel pnlXX;
        private PictureBox pbIsRight;
        private PictureBox pbMemo;
        private PictureBox pbRemark;
        private PictureBox pbSound;
        /// <summary>
        /// Both cursors start at 0 unless the caller sets them; the navigation handlers move them
        /// together, and the properties do no bounds checks.
        /// </summary>
        private int pidIndex;
        private int qidIndex;
        private RadioButtonEx rbA;
        private RadioButtonEx rbB;
        private RadioButtonEx rbC;
        private RadioButtonEx rbD;
        private TestMode testMode;
        private ExamMode currentExamMode;
        private SplitContainer splitContainer1;
        private WebBrowser webContent;
        private WebBrowser webMemo;
        private WebBrowser webTrans;

        public ClozeQuestionControl2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The button's Tag holds the next action: 1 fetches the explanation through `getJiXi` and
        /// shows it, 0 blanks the pane. The designer stores the string "1" and the code later
        /// stores ints; `Convert.ToInt16` accepts both. `LoadTitle` resets the Tag to 1, so each
        /// question starts with its explanation hidden.
        /// </summary>
        private void btnDesc_Click(object sender, EventArgs e)
        {
            switch (Convert.ToInt16(((Button) sender).Tag))
            {
                case 0:
                    this.webMemo.DocumentText = Helper.EmptyContent;
                    this.btnDesc.Text = "查看解析";
                    this.btnDesc.Tag = 1;
                    break;

                case 1:
                    this.webMemo.DocumentText = this.QList[this.currentQidIndex].getJiXi(this.connectStr3);
                    this.btnDesc.Text = "隐藏解析";
                    this.btnDesc.Tag = 0;
                    break;
            }
        }

        /// <summary>
        /// The dialog gets the current question and `connectStr`. A Yes result shows the memo icon
        /// and No hides it; any other result, such as closing the dialog, leaves the icon as it
        /// was.
        /// </summary>
        private void btnMemo_Click(object sender, EventArgs e)
        {
            FrmMemo memo = new FrmMemo();
            memo.connectStr = this.connectStr;
            memo.currentQ = this.QList[this.currentQidIndex];
            switch (memo.ShowDialog())
            {
                case DialogResult.Yes:
                    this.pbMemo.Visible = true;
                    return;

                case DialogResult.No:
                    this.pbMemo.Visible = false;
                    return;
            }
        }

        /// <summary>
        /// At the last question of a passage this moves to the first question of the next passage.
        /// Otherwise it steps within the passage. Example: with two passages of five questions
        /// each, Next at (pid 0, qid 4) goes to (1, 0). At the last question of the last passage
        /// nothing moves.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.currentQidIndex == (this.QList.Count - 1))
            {
                if (this.currentPidIndex < (this.PList.Count - 1))
                {
                    this.currentPidIndex++;
                    // This must be reset before `LoadPassage`, because that method loads the
                    // question at `currentQidIndex`.
                    this.currentQidIndex = 0;
                    this.LoadPassage(this.currentPidIndex);
                }
            }
            else
            {
                this.currentQidIndex++;
                this.LoadTitle(this.currentQidIndex);
            }
            this.setPreNextButtonStatus();
        }

        /// <summary>
        /// Clears the right/wrong icon and the "not answered" label before moving. From the first
        /// question of a passage it goes to the last question of the previous passage. At (0, 0)
        /// nothing moves.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            this.pbIsRight.Visible = false;
            this.lblErrInfo.Visible = false;
            if (this.currentQidIndex == 0)
            {
                if (this.currentPidIndex > 0)
                {
                    this.currentPidIndex--;
                    // `QList` still points at the old passage here, so the count is read from the
                    // target passage in `PList`.
                    this.currentQidIndex = this.PList[this.currentPidIndex].QList.Count - 1;
                    this.LoadPassage(this.currentPidIndex);
                }
            }
            else
            {
                this.currentQidIndex--;
                this.LoadTitle(this.currentQidIndex);
            }
            this.setPreNextButtonStatus();
        }

        /// <summary>
        /// The Tag holds the next action: 0 removes the remark and 1 sets it. If the database call
        /// throws, the icon, text and Tag stay as they were and the error is shown in a dialog.
        /// </summary>
        private void btnRemark_Click(object sender, EventArgs e)
        {
            switch (Convert.ToInt16(((Button) sender).Tag))
            {
                case 0:
                    try
                    {
                        this.QList[this.currentQidIndex].delRemark(this.connectStr);
                        this.pbRemark.Visible = false;
                        ((Button) sender).Text = "标识";
                        ((Button) sender).Tag = 1;
                    }
                    catch (Exception exception)
                    {
                        MessageDialog dlg = new MessageDialog();
                        dlg.message = "在取消标识该题目时发生异常！\n" + exception.Message;
                        dlg.ShowDialog();
                    }
                    break;

                case 1:
                    try
                    {
                        this.QList[this.currentQidIndex].setRemark(this.connectStr);
                        this.pbRemark.Visible = true;
                        ((Button) sender).Text = "取消标识";
                        ((Button) sender).Tag = 0;
                    }
                    catch (Exception exception)
                    {
                        MessageDialog dlg = new MessageDialog();
                        dlg.message = "在标识该题目时发生异常！\n" + exception.Message;
                        dlg.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// The Tag holds the next action: 0 collapses the translation pane and 1 opens it. Opening
        /// splits the width evenly after taking off the 3-pixel splitter; with the designer width
        /// of 718 the splitter ends at (718 - 3) / 2 = 357. The splitter is then fixed so the user
        /// cannot drag it.
        /// </summary>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            switch (Convert.ToInt16(((Button) sender).Tag))
            {
                case 0:
                    this.splitContainer1.Panel2Collapsed = true;
                    this.btnTrans.Text = "全文翻译";
                    this.btnTrans.Tag = 1;
                    break;

                case 1:
                    this.splitContainer1.Panel2Collapsed = false;
                    this.splitContainer1.SplitterDistance = (this.splitContainer1.Width - 3) / 2;
                    this.splitContainer1.IsSplitterFixed = true;
                    this.btnTrans.Text = "隐藏翻译";
                    this.btnTrans.Tag = 0;
                    break;
            }
        }

        /// <summary>
        /// Shows the result for the current question. The button's panel is hidden in exam mode by
        /// the Load handler.
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {
            this.ViewAnswer(this.currentQidIndex);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disables Previous and loads the passage at `currentPidIndex`, which is 0 unless the
        /// caller set it. The Next button's state is not set here.
        /// </summary>
        private void initFirstP()
        {
            this.btnPre.Enabled = false;
            this.LoadPassage(this.currentPidIndex);
        }

        /// <summary>
        /// Builds the layout: the passage area with content and translation browsers (translation
        /// collapsed), the choice panel, the toolbar, and the explanation browser. The radio
        /// buttons carry Tags "A" to "D", which `SelectAnswer` stores; all four are wired to that
        /// handler, and Load is wired to `ClozeQuestionControl2_Load`.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.pnlMain = new Panel();
            this.panel6 = new Panel();
            this.panel8 = new Panel();
            this.panel10 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.webContent = new WebBrowser();
            this.webTrans = new WebBrowser();
            this.panel9 = new Panel();
            this.label2 = new Label();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.pnlXX = new Panel();
            this.lbChD = new Label();
            this.rbD = new RadioButtonEx();
            this.lblTitle = new Label();
            this.lbChC = new Label();
            this.lbChB = new Label();
            this.lbChA = new Label();
            this.rbC = new RadioButtonEx();
            this.rbB = new RadioButtonEx();
            this.rbA = new RadioButtonEx();
            this.panel3 = new Panel();
            this.label3 = new Label();
            this.pnlToolBtn = new Panel();
            this.panel13 = new Panel();
            this.btnNext = new ButtonEx();
            this.btnPre = new ButtonEx();
            this.pnlSubmit = new Panel();
            this.buttonEx1 = new ButtonEx();
            this.panel17 = new Panel();
            this.lblErrInfo = new Label();
            this.pbIsRight = new PictureBox();
            this.pbSound = new PictureBox();
            this.pbMemo = new PictureBox();
            this.pbRemark = new PictureBox();
            this.panel14 = new Panel();
            this.btnTrans = new ButtonEx();
            this.btnDesc = new ButtonEx();
            this.btnRemark = new ButtonEx();
            this.btnMemo = new ButtonEx();
            this.pnlJX = new Panel();
            this.pnlBottom = new Panel();
            this.panel11 = new Panel();
            this.webMemo = new WebBrowser();
            this.panel7 = new Panel();
            this.label4 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.panel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlXX.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlToolBtn.SuspendLayout();
            this.panel13.SuspendLayout();
            this.pnlSubmit.SuspendLayout();
            this.panel17.SuspendLayout();
            ((ISupportInitialize) this.pbIsRight).BeginInit();
            ((ISupportInitialize) this.pbSound).BeginInit();
            ((ISupportInitialize) this.pbMemo).BeginInit();
            ((ISupportInitialize) this.pbRemark).BeginInit();
            this.panel14.SuspendLayout();
            this.pnlJX.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.pnlMain);
            this.panel1.Controls.Add(this.pnlToolBtn);
            this.panel1.Controls.Add(this.pnlJX);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(10);
            this.panel1.Size = new Size(823, 741);
            this.panel1.TabIndex = 21;
            this.pnlMain.Controls.Add(this.panel6);
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(11, 11);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(5);
            this.pnlMain.Size = new Size(801, 595);
            this.pnlMain.TabIndex = 13;
            this.panel6.BackColor = Color.Transparent;
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(5, 5);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new Padding(0, 0, 0, 5);
            this.panel6.Size = new Size(791, 453);
            this.panel6.TabIndex = 1;
            this.panel8.BackColor = Color.DodgerBlue;
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(791, 448);
            this.panel8.TabIndex = 0;
            this.panel10.Controls.Add(this.splitContainer1);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Location = new Point(67, 0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new Padding(3);
            this.panel10.Size = new Size(724, 448);
            this.panel10.TabIndex = 1;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.webContent);
            this.splitContainer1.Panel2.Controls.Add(this.webTrans);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new Size(718, 442);
            this.splitContainer1.SplitterDistance = 237;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 1;
            this.webContent.Dock = DockStyle.Fill;
            this.webContent.Location = new Point(0, 0);
            this.webContent.MinimumSize = new Size(20, 20);
            this.webContent.Name = "webContent";
            this.webContent.Size = new Size(718, 442);
            this.webContent.TabIndex = 0;
            this.webTrans.Dock = DockStyle.Fill;
            this.webTrans.Location = new Point(0, 0);
            this.webTrans.MinimumSize = new Size(20, 20);
            this.webTrans.Name = "webTrans";
            this.webTrans.Size = new Size(96, 100);
            this.webTrans.TabIndex = 1;
            this.panel9.Controls.Add(this.label2);
            this.panel9.Dock = DockStyle.Left;
            this.panel9.Location = new Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(67, 448);
            this.panel9.TabIndex = 0;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 448);
            this.label2.TabIndex = 0;
            this.label2.Text = "题\r\n目\r\n内\r\n容";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.panel2.BackColor = Color.DarkSalmon;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(5, 458);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(791, 132);
            this.panel2.TabIndex = 0;
            this.panel4.Controls.Add(this.pnlXX);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(67, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(3);
            this.panel4.Size = new Size(724, 132);
            this.panel4.TabIndex = 1;
            this.pnlXX.BackColor = Color.Cornsilk;
            this.pnlXX.Controls.Add(this.lbChD);
            this.pnlXX.Controls.Add(this.rbD);
            this.pnlXX.Controls.Add(this.lblTitle);
            this.pnlXX.Controls.Add(this.lbChC);
            this.pnlXX.Controls.Add(this.lbChB);
            this.pnlXX.Controls.Add(this.lbChA);
            this.pnlXX.Controls.Add(this.rbC);
            this.pnlXX.Controls.Add(this.rbB);
            this.pnlXX.Controls.Add(this.rbA);
            this.pnlXX.Dock = DockStyle.Fill;
            this.pnlXX.Location = new Point(3, 3);
            this.pnlXX.Name = "pnlXX";
            this.pnlXX.Padding = new Padding(10);
            this.pnlXX.Size = new Size(718, 126);
            this.pnlXX.TabIndex = 0;
            this.lbChD.AutoSize = true;
            this.lbChD.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbChD.Location = new Point(27, 98);
            this.lbChD.Name = "lbChD";
            this.lbChD.Size = new Size(26, 14);
            this.lbChD.TabIndex = 19;
            this.lbChD.Text = "[D]";
            this.rbD.AutoSize = true;
            this.rbD.BaseColor = Color.FromArgb(51, 161, 224);
            this.rbD.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.rbD.Location = new Point(13, 99);
            this.rbD.Name = "rbD";
            this.rbD.Size = new Size(14, 13);
            this.rbD.TabIndex = 16;
            this.rbD.TabStop = true;
            this.rbD.Tag = "D";
            this.rbD.UseVisualStyleBackColor = true;
            this.rbD.Click += new EventHandler(this.SelectAnswer);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Verdana", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.Location = new Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(698, 23);
            this.lblTitle.TabIndex = 15;
            this.lblTitle.Text = "label9";
            this.lbChC.AutoSize = true;
            this.lbChC.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbChC.Location = new Point(27, 77);
            this.lbChC.Name = "lbChC";
            this.lbChC.Size = new Size(26, 14);
            this.lbChC.TabIndex = 14;
            this.lbChC.Text = "[C]";
            this.lbChB.AutoSize = true;
            this.lbChB.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbChB.Location = new Point(27, 56);
            this.lbChB.Name = "lbChB";
            this.lbChB.Size = new Size(25, 14);
            this.lbChB.TabIndex = 13;
            this.lbChB.Text = "[B]";
            this.lbChA.AutoSize = true;
            this.lbChA.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbChA.Location = new Point(27, 35);
            this.lbChA.Name = "lbChA";
            this.lbChA.Size = new Size(25, 14);
            this.lbChA.TabIndex = 12;
            this.lbChA.Text = "[A]";
            this.rbC.AutoSize = true;
            this.rbC.BaseColor = Color.FromArgb(51, 161, 224);
            this.rbC.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.rbC.Location = new Point(13, 78);
            this.rbC.Name = "rbC";
            this.rbC.Size = new Size(14, 13);
            this.rbC.TabIndex = 10;
            this.rbC.TabStop = true;
            this.rbC.Tag = "C";
            this.rbC.UseVisualStyleBackColor = true;
            this.rbC.Click += new EventHandler(this.SelectAnswer);
            this.rbB.AutoSize = true;
            this.rbB.BaseColor = Color.FromArgb(51, 161, 224);
            this.rbB.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.rbB.Location = new Point(13, 57);
            this.rbB.Name = "rbB";
            this.rbB.Size = new Size(14, 13);
            this.rbB.TabIndex = 9;
            this.rbB.TabStop = true;
            this.rbB.Tag = "B";
            this.rbB.UseVisualStyleBackColor = true;
            this.rbB.Click += new EventHandler(this.SelectAnswer);
            this.rbA.AutoSize = true;
            this.rbA.BaseColor = Color.FromArgb(51, 161, 224);
            this.rbA.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.rbA.Location = new Point(13, 36);
            this.rbA.Name = "rbA";
            this.rbA.Size = new Size(14, 13);
            this.rbA.TabIndex = 8;
            this.rbA.TabStop = true;
            this.rbA.Tag = "A";
            this.rbA.UseVisualStyleBackColor = true;
            this.rbA.Click += new EventHandler(this.SelectAnswer);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(67, 132);
            this.panel3.TabIndex = 0;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 132);
            this.label3.TabIndex = 1;
            this.label3.Text = "选\r\n项";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlToolBtn.BackColor = Color.Transparent;
            this.pnlToolBtn.Controls.Add(this.panel13);
            this.pnlToolBtn.Controls.Add(this.pnlSubmit);
            this.pnlToolBtn.Controls.Add(this.panel17);
            this.pnlToolBtn.Controls.Add(this.panel14);
            this.pnlToolBtn.Dock = DockStyle.Bottom;
            this.pnlToolBtn.Location = new Point(11, 606);
            this.pnlToolBtn.Name = "pnlToolBtn";
            this.pnlToolBtn.Padding = new Padding(5, 0, 5, 0);
            this.pnlToolBtn.Size = new Size(801, 31);
            this.pnlToolBtn.TabIndex = 12;
            this.panel13.Controls.Add(this.btnNext);
            this.panel13.Controls.Add(this.btnPre);
            this.panel13.Dock = DockStyle.Right;
            this.panel13.Location = new Point(338, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(133, 31);
            this.panel13.TabIndex = 8;
            this.btnNext.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnNext.ForeColor = Color.White;
            this.btnNext.Location = new Point(66, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(60, 23);
            this.btnNext.TabIndex = 17;
            this.btnNext.Text = "下一题";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnPre.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnPre.ForeColor = Color.White;
            this.btnPre.Location = new Point(0, 3);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new Size(60, 23);
            this.btnPre.TabIndex = 16;
            this.btnPre.Text = "上一题";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            this.pnlSubmit.Controls.Add(this.buttonEx1);
            this.pnlSubmit.Dock = DockStyle.Right;
            this.pnlSubmit.Location = new Point(471, 0);
            this.pnlSubmit.Name = "pnlSubmit";
            this.pnlSubmit.Size = new Size(65, 31);
            this.pnlSubmit.TabIndex = 7;
            this.buttonEx1.BaseColor = Color.FromArgb(24, 119, 179);
            this.buttonEx1.ForeColor = Color.White;
            this.buttonEx1.Location = new Point(0, 3);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new Size(60, 23);
            this.buttonEx1.TabIndex = 18;
            this.buttonEx1.Text = "查看答案";
            this.buttonEx1.UseVisualStyleBackColor = true;
            this.buttonEx1.Click += new EventHandler(this.buttonEx1_Click);
            this.panel17.Controls.Add(this.lblErrInfo);
            this.panel17.Controls.Add(this.pbIsRight);
            this.panel17.Controls.Add(this.pbSound);
            this.panel17.Controls.Add(this.pbMemo);
            this.panel17.Controls.Add(this.pbRemark);
            this.panel17.Dock = DockStyle.Left;
            this.panel17.Location = new Point(5, 0);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new Padding(10, 3, 0, 3);
            this.panel17.Size = new Size(195, 31);
            this.panel17.TabIndex = 6;
            this.lblErrInfo.Dock = DockStyle.Left;
            this.lblErrInfo.Location = new Point(132, 3);
            this.lblErrInfo.Name = "lblErrInfo";
            this.lblErrInfo.Size = new Size(78, 25);
            this.lblErrInfo.TabIndex = 6;
            this.lblErrInfo.Text = "此题未做";
            this.lblErrInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.lblErrInfo.Visible = false;
            this.pbIsRight.Dock = DockStyle.Left;
            this.pbIsRight.Image = ExamUI.Properties.Resources.right;
            this.pbIsRight.Location = new Point(102, 3);
            this.pbIsRight.Name = "pbIsRight";
            this.pbIsRight.Size = new Size(30, 25);
            this.pbIsRight.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbIsRight.TabIndex = 2;
            this.pbIsRight.TabStop = false;
            this.pbIsRight.Visible = false;
            this.pbSound.Dock = DockStyle.Left;
            this.pbSound.Location = new Point(70, 3);
            this.pbSound.Name = "pbSound";
            this.pbSound.Size = new Size(32, 25);
            this.pbSound.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbSound.TabIndex = 3;
            this.pbSound.TabStop = false;
            this.pbSound.Visible = false;
            this.pbMemo.Dock = DockStyle.Left;
            this.pbMemo.Image = ExamUI.Properties.Resources.icon_备;
            this.pbMemo.Location = new Point(40, 3);
            this.pbMemo.Name = "pbMemo";
            this.pbMemo.Size = new Size(30, 25);
            this.pbMemo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbMemo.TabIndex = 0;
            this.pbMemo.TabStop = false;
            this.pbMemo.Visible = false;
            this.pbRemark.Dock = DockStyle.Left;
            this.pbRemark.Image = ExamUI.Properties.Resources.icon_标;
            this.pbRemark.Location = new Point(10, 3);
            this.pbRemark.Name = "pbRemark";
            this.pbRemark.Padding = new Padding(0, 0, 5, 0);
            this.pbRemark.Size = new Size(30, 25);
            this.pbRemark.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbRemark.TabIndex = 1;
            this.pbRemark.TabStop = false;
            this.pbRemark.Visible = false;
            this.panel14.Controls.Add(this.btnTrans);
            this.panel14.Controls.Add(this.btnDesc);
            this.panel14.Controls.Add(this.btnRemark);
            this.panel14.Controls.Add(this.btnMemo);
            this.panel14.Dock = DockStyle.Right;
            this.panel14.Location = new Point(536, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(260, 31);
            this.panel14.TabIndex = 5;
            this.btnTrans.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnTrans.ForeColor = Color.White;
            this.btnTrans.Location = new Point(198, 3);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new Size(60, 23);
            this.btnTrans.TabIndex = 22;
            this.btnTrans.Tag = "1";
            this.btnTrans.Text = "全文翻译";
            this.btnTrans.UseVisualStyleBackColor = true;
            this.btnTrans.Click += new EventHandler(this.btnTrans_Click);
            this.btnDesc.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnDesc.ForeColor = Color.White;
            this.btnDesc.Location = new Point(132, 3);
            this.btnDesc.Name = "btnDesc";
            this.btnDesc.Size = new Size(60, 23);
            this.btnDesc.TabIndex = 21;
            this.btnDesc.Tag = "1";
            this.btnDesc.Text = "查看解析";
            this.btnDesc.UseVisualStyleBackColor = true;
            this.btnDesc.Click += new EventHandler(this.btnDesc_Click);
            this.btnRemark.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnRemark.ForeColor = Color.White;
            this.btnRemark.Location = new Point(66, 3);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new Size(60, 23);
            this.btnRemark.TabIndex = 20;
            this.btnRemark.Tag = "1";
            this.btnRemark.Text = "标记";
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new EventHandler(this.btnRemark_Click);
            this.btnMemo.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnMemo.ForeColor = Color.White;
            this.btnMemo.Location = new Point(0, 3);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new Size(60, 23);
            this.btnMemo.TabIndex = 19;
            this.btnMemo.Text = "备注";
            this.btnMemo.UseVisualStyleBackColor = true;
            this.btnMemo.Click += new EventHandler(this.btnMemo_Click);
            this.pnlJX.Controls.Add(this.pnlBottom);
            this.pnlJX.Dock = DockStyle.Bottom;
            this.pnlJX.Location = new Point(11, 637);
            this.pnlJX.Name = "pnlJX";
            this.pnlJX.Padding = new Padding(5);
            this.pnlJX.Size = new Size(801, 93);
            this.pnlJX.TabIndex = 11;
            this.pnlBottom.BackColor = Color.Chocolate;
            this.pnlBottom.Controls.Add(this.panel11);
            this.pnlBottom.Controls.Add(this.panel7);
            this.pnlBottom.Dock = DockStyle.Fill;
            this.pnlBottom.Location = new Point(5, 5);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(791, 83);
            this.pnlBottom.TabIndex = 0;
            this.panel11.Controls.Add(this.webMemo);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Location = new Point(62, 0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new Padding(3);
            this.panel11.Size = new Size(729, 83);
            this.panel11.TabIndex = 1;
            this.webMemo.Dock = DockStyle.Fill;
            this.webMemo.Location = new Point(3, 3);
            this.webMemo.MinimumSize = new Size(20, 20);
            this.webMemo.Name = "webMemo";
            this.webMemo.Size = new Size(723, 77);
            this.webMemo.TabIndex = 0;
            this.panel7.Controls.Add(this.label4);
            this.panel7.Dock = DockStyle.Left;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(62, 83);
            this.panel7.TabIndex = 0;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(62, 83);
            this.label4.TabIndex = 1;
            this.label4.Text = "解\r\n析";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.label8.BackColor = Color.FromArgb(201, 210, 217);
            this.label8.Dock = DockStyle.Right;
            this.label8.Location = new Point(812, 11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(1, 719);
            this.label8.TabIndex = 9;
            this.label8.Text = "label8";
            this.label7.BackColor = Color.FromArgb(201, 210, 217);
            this.label7.Dock = DockStyle.Bottom;
            this.label7.Location = new Point(11, 730);
            this.label7.Name = "label7";
            this.label7.Size = new Size(802, 1);
            this.label7.TabIndex = 8;
            this.label7.Text = "label7";
            this.label6.BackColor = Color.FromArgb(201, 210, 217);
            this.label6.Dock = DockStyle.Left;
            this.label6.Location = new Point(10, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(1, 720);
            this.label6.TabIndex = 7;
            this.label6.Text = "label6";
            this.label5.BackColor = Color.FromArgb(201, 210, 217);
            this.label5.Dock = DockStyle.Top;
            this.label5.Location = new Point(10, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(803, 1);
            this.label5.TabIndex = 6;
            this.label5.Text = "label5";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.panel1);
            base.Name = "ClozeQuestionControl2";
            base.Size = new Size(823, 741);
            base.Load += new EventHandler(this.ClozeQuestionControl2_Load);
            this.panel1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlXX.ResumeLayout(false);
            this.pnlXX.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnlToolBtn.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.pnlSubmit.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            ((ISupportInitialize) this.pbIsRight).EndInit();
            ((ISupportInitialize) this.pbSound).EndInit();
            ((ISupportInitialize) this.pbMemo).EndInit();
            ((ISupportInitialize) this.pbRemark).EndInit();
            this.panel14.ResumeLayout(false);
            this.pnlJX.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void ClozeQuestionControl2_Load(object sender, EventArgs e)
        {
            // The "查看答案" button is hidden in exam mode (KS).
            if (this.examMode == ExamMode.KS)
            {
                this.pnlSubmit.Visible = false;
            }
            else
            {
                this.pnlSubmit.Visible = true;
            }
            // The cast throws if part 5 is not a `List<PInTest>`. `PList` must be set before
            // `initFirstP`, because `LoadPassage` indexes it.
            this.PList = (List<PInTest>) this.currentPaper.PaperParts[5];
            this.initFirstP();
            // Runs after the first question loads, so the exam-mode enable states are applied over
            // the defaults.
            this.setButtonStatus();
        }

        /// <summary>
        /// Prefixes the passage HTML with a fixed header that includes the paper's `QH`. It then
        /// resets the translation toggle to hidden and swaps in this passage's questions before
        /// loading the title. Any exception is shown in a dialog; if it is thrown before `QList` is
        /// assigned, the previous passage's list stays in place.
        /// </summary>
        private void LoadPassage(int currentPidIndex)
        {
            try
            {
                this.webContent.DocumentText = string.Format("<p><b>[{0}]&nbsp;第六部分：完形填空(第51～65题，每题l分，共15分)</b>", this.currentPaper.QH) + this.PList[currentPidIndex].getContent(this.connectStr3);
                this.webTrans.DocumentText = "<p><b>全文翻译</b>" + this.PList[currentPidIndex].getTranslation(this.connectStr3);
                this.splitContainer1.Panel2Collapsed = true;
                this.btnTrans.Text = "全文翻译";
                this.btnTrans.Tag = 1;
                this.QList = this.PList[currentPidIndex].QList;
                this.LoadTitle(this.currentQidIndex);
            }
            catch (Exception exception)
            {
                MessageDialog dlg = new MessageDialog();
                dlg.message = "在加载该题目时发生异常！\n" + exception.Message;
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Reads the question row with an OLE DB positional `?` parameter. OLE DB binds by order,
        /// so the name given to `AddWithValue` does not matter. When the row exists, every choice
        /// label and radio button is reset (text, font, color, visible, enabled, unchecked),
        /// undoing any `ViewAnswer` styling. When no row exists, the labels keep the previous
        /// question's text. Remark and memo state are then read through `connectStr`, and the mode
        /// switch restores the saved answer or shows the result.
        /// </summary>
        private void LoadTitle(int index)
        {
            using (OleDbConnection connection = new OleDbConnection(this.connectStr3))
            {
                connection.Open();
                using (OleDbCommand command = connection.CreateCommand())
                {
                    command.CommandText = "select * from dbo_Q6 where Q6_ID = ?";
                    command.Parameters.AddWithValue("@Q6_ID", this.QList[index].QID);
                    // The reader is not in a using block; it is closed explicitly after the row is
                    // read.
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        // Numbering is offset by 51, so index 0 shows "51. " and index 14
                        // shows "65. ". This matches the 51–65 range in the passage header.
                        this.lblTitle.Text = $"{(index + 51).ToString()}. ";
                        this.webMemo.DocumentText = Helper.EmptyContent;
                        this.btnDesc.Text = "查看解析";
                        this.btnDesc.Tag = 1;
                        this.lbChA.Text = "[A] " + reader["Q6_ChA"].ToString();
                        this.lbChA.Font = new Font("Verdana", 9f, FontStyle.Regular);
                        this.lbChA.ForeColor = Color.Black;
                        this.rbA.Visible = true;
                        this.rbA.Enabled = true;
                        this.rbA.Checked = false;
                        this.lbChB.Text = "[B] " + reader["Q6_ChB"].ToString();
                        this.lbChB.Font = new Font("Verdana", 9f, FontStyle.Regular);
                        this.lbChB.ForeColor = Color.Black;
                        this.rbB.Visible = true;
                        this.rbB.Enabled = true;
                        this.rbB.Checked = false;
                        this.lbChC.Text = "[C] " + reader["Q6_ChC"].ToString();
                        this.lbChC.Font = new Font("Verdana", 9f, FontStyle.Regular);
                        this.lbChC.ForeColor = Color.Black;
                        this.rbC.Visible = true;
                        this.rbC.Enabled = true;
                        this.rbC.Checked = false;
                        this.lbChD.Text = "[D] " + reader["Q6_ChD"].ToString();
                        this.lbChD.Font = new Font("Verdana", 9f, FontStyle.Regular);
                        this.lbChD.ForeColor = Color.Black;
                        this.rbD.Visible = true;
                        this.rbD.Enabled = true;
                        this.rbD.Checked = false;
                    }
                    reader.Close();
                    // A remarked question sets the Tag to 0, so the next click on the remark
                    // button removes the remark.
                    if (this.QList[index].isRemark(this.connectStr))
                    {
                        this.pbRemark.Visible = true;
                        this.btnRemark.Text = "取消标记";
                        this.btnRemark.Tag = 0;
                    }
                    else
                    {
                        this.pbRemark.Visible = false;
                        this.btnRemark.Text = "标记";
                        this.btnRemark.Tag = 1;
                    }
                    reader.Close();
                    if (this.QList[index].isMemo(this.connectStr))
                    {
                        this.pbMemo.Visible = true;
                    }
                    else
                    {
                        this.pbMemo.Visible = false;
                    }
                }
            }
            // `newdo` and `redo` restore the stored answer. `review` calls `ViewAnswer` and resets
            // the explanation toggle. Any other mode leaves the choices freshly reset.
            switch (this.mode)
            {
                case TestMode.newdo:
                case TestMode.redo:
                    // The char `'\0'` means the question has no answer yet. A value other than 'A'
                    // to 'D' checks no button.
                    if (this.QList[index].UserAnswer != '\0')
                    {
                        if (this.QList[index].UserAnswer == 'A')
                        {
                            this.rbA.Checked = true;
                        }
                        else if (this.QList[index].UserAnswer == 'B')
                        {
                            this.rbB.Checked = true;
                        }
                        else if (this.QList[index].UserAnswer == 'C')
                        {
                            this.rbC.Checked = true;
                        }
                        else if (this.QList[index].UserAnswer == 'D')
                        {
                            this.rbD.Checked = true;
                        }
                    }
                    return;

                case TestMode.review:
                    this.ViewAnswer(index);
                    this.btnDesc.Text = "查看解析";
                    this.btnDesc.Tag = 1;
                    return;
            }
        }

        /// <summary>
        /// Moves focus to the passage browser.
        /// </summary>
        private void richTextBox1_Enter(object sender, EventArgs e)
        {
            this.webContent.Focus();
        }

        /// <summary>
        /// The radio button's Tag is a one-letter string "A" to "D", which `Convert.ToChar` turns
        /// into the char stored on the current question. The answer is written straight to the
        /// `QInTest` object in `QList`.
        /// </summary>
        private void SelectAnswer(object sender, EventArgs e)
        {
            RadioButtonEx radioButton = sender as RadioButtonEx;
            this.QList[this.currentQidIndex].UserAnswer = Convert.ToChar(radioButton.Tag);
        }

        /// <summary>
        /// In exam mode, the explanation, memo and translation buttons are disabled while answering
        /// and enabled in review. While answering, the result icon and label are also hidden.
        /// </summary>
        private void setButtonStatus()
        {
            // Only exam mode (KS) changes button states here. In practice mode (XL) and any other
            // mode the designer defaults remain.
            switch (this.examMode)
            {
                case ExamMode.KS:
                    switch (this.mode)
                    {
                        case TestMode.newdo:
                        case TestMode.redo:
                            this.btnDesc.Enabled = false;
                            this.btnMemo.Enabled = false;
                            this.pbIsRight.Visible = false;
                            this.lblErrInfo.Visible = false;
                            this.btnTrans.Enabled = false;
                            break;

                        case TestMode.review:
                            this.btnDesc.Enabled = true;
                            this.btnMemo.Enabled = true;
                            this.btnTrans.Enabled = true;
                            break;
                    }
                    return;

                case ExamMode.XL:
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// Previous is disabled only at (0, 0). Next is disabled only at the last question of the
        /// last passage. Example: with three passages, Next turns off at pid 2 and qid equal to
        /// `QList.Count - 1`. This runs after each move, so `QList` already belongs to the new
        /// passage.
        /// </summary>
        private void setPreNextButtonStatus()
        {
            this.pbIsRight.Visible = false;
            this.lblErrInfo.Visible = false;
            if ((this.currentQidIndex == 0) && (this.currentPidIndex == 0))
            {
                this.btnPre.Enabled = false;
            }
            else
            {
                this.btnPre.Enabled = true;
            }
            if ((this.currentQidIndex == (this.QList.Count - 1)) && (this.currentPidIndex == (this.PList.Count - 1)))
            {
                this.btnNext.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Hides the radio buttons so the answer cannot be changed while the result is shown. For
        /// each letter, the label is bold if it is the standard answer or the user's answer. If it
        /// is both, it gets the "right" style; if standard only, the "standard" style; if user
        /// only, the "error" style. All other labels go back to regular black. Example: with
        /// standard 'B' and user 'D', B is styled as standard, D as error, A and C plain, and the
        /// icon shows wrong.
        /// </summary>
        private void ViewAnswer(int index)
        {
            this.rbA.Visible = false;
            this.rbB.Visible = false;
            this.rbC.Visible = false;
            this.rbD.Visible = false;
            if ((this.QList[index].StandardAnswer == 'A') || (this.QList[index].UserAnswer == 'A'))
            {
                this.lbChA.Font = new Font(this.Font, FontStyle.Bold);
                if ((this.QList[index].StandardAnswer == 'A') && (this.QList[index].UserAnswer == 'A'))
                {
                    Helper.setChoiceLabelRight(this.lbChA);
                }
                else if (this.QList[index].StandardAnswer == 'A')
                {
                    Helper.setChoiceLabelStandard(this.lbChA);
                }
                else
                {
                    Helper.setChoiceLabelError(this.lbChA);
                }
            }
            else
            {
                this.lbChA.Font = new Font(this.Font, FontStyle.Regular);
                this.lbChA.ForeColor = Color.Black;
            }
            if ((this.QList[index].StandardAnswer == 'B') || (this.QList[index].UserAnswer == 'B'))
            {
                this.lbChB.Font = new Font(this.Font, FontStyle.Bold);
                if ((this.QList[index].StandardAnswer == 'B') && (this.QList[index].UserAnswer == 'B'))
                {
                    Helper.setChoiceLabelRight(this.lbChB);
                }
                else if (this.QList[index].StandardAnswer == 'B')
                {
                    Helper.setChoiceLabelStandard(this.lbChB);
                }
                else
                {
                    Helper.setChoiceLabelError(this.lbChB);
                }
            }
            else
            {
                this.lbChB.Font = new Font(this.Font, FontStyle.Regular);
                this.lbChB.ForeColor = Color.Black;
            }
            if ((this.QList[index].StandardAnswer == 'C') || (this.QList[index].UserAnswer == 'C'))
            {
                this.lbChC.Font = new Font(this.Font, FontStyle.Bold);
                if ((this.QList[index].StandardAnswer == 'C') && (this.QList[index].UserAnswer == 'C'))
                {
                    Helper.setChoiceLabelRight(this.lbChC);
                }
                else if (this.QList[index].StandardAnswer == 'C')
                {
                    Helper.setChoiceLabelStandard(this.lbChC);
                }
                else
                {
                    Helper.setChoiceLabelError(this.lbChC);
                }
            }
            else
            {
                this.lbChC.Font = new Font(this.Font, FontStyle.Regular);
                this.lbChC.ForeColor = Color.Black;
            }
            if ((this.QList[index].StandardAnswer == 'D') || (this.QList[index].UserAnswer == 'D'))
            {
                this.lbChD.Font = new Font(this.Font, FontStyle.Bold);
                if ((this.QList[index].StandardAnswer == 'D') && (this.QList[index].UserAnswer == 'D'))
                {
                    Helper.setChoiceLabelRight(this.lbChD);
                }
                else if (this.QList[index].StandardAnswer == 'D')
                {
                    Helper.setChoiceLabelStandard(this.lbChD);
                }
                else
                {
                    Helper.setChoiceLabelError(this.lbChD);
                }
            }
            else
            {
                this.lbChD.Font = new Font(this.Font, FontStyle.Regular);
                this.lbChD.ForeColor = Color.Black;
            }
            this.pbIsRight.Visible = true;
            // An unanswered question (`'\0'`) never equals a letter, so it shows the wrong icon
            // and, just below, the "not answered" label. Only the standard choice is highlighted.
            if (this.QList[index].StandardAnswer == this.QList[index].UserAnswer)
            {
                this.pbIsRight.Image = ExamUI.Properties.Resources.right;
            }
            else
            {
                this.pbIsRight.Image = ExamUI.Properties.Resources.wrong;
            }
            if (this.QList[index].UserAnswer == '\0')
            {
                this.lblErrInfo.Visible = true;
            }
            else
            {
                this.lblErrInfo.Visible = false;
            }
        }

        public string connectStr
        {
            get
            {
                return this.connectString;
            }
            set
            {
                this.connectString = value;
            }
        }

        public string connectStr2
        {
            get
            {
                return this.connectString2;
            }
            set
            {
                this.connectString2 = value;
            }
        }

        public string connectStr3
        {
            get
            {
                return this.connectString3;
            }
            set
            {
                this.connectString3 = value;
            }
        }

        public Paper currentPaper
        {
            get
            {
                return this.paper;
            }
            set
            {
                this.paper = value;
            }
        }

        /// <summary>
        /// Setting this does not reload anything; the new value takes effect on the next navigation
        /// or load.
        /// </summary>
        public int currentPidIndex
        {
            get
            {
                return this.pidIndex;
            }
            set
            {
                this.pidIndex = value;
            }
        }

        public int currentQidIndex
        {
            get
            {
                return this.qidIndex;
            }
            set
            {
                this.qidIndex = value;
            }
        }

        /// <summary>
        /// Read by the Load handler and `setButtonStatus`, so it must be set before the control
        /// loads.
        /// </summary>
        public ExamMode examMode
        {
            get
            {
                return this.currentExamMode;
            }
            set
            {
                this.currentExamMode = value;
            }
        }

        /// <summary>
        /// `LoadPassage` overwrites this with the current passage's questions, so a value set from
        /// outside lasts only until the next passage loads.
        /// </summary>
        public List<QInTest> QList
        {
            get
            {
                return this.questionList;
            }
            set
            {
                this.questionList = value;
            }
        }

        /// <summary>
        /// Chooses in `LoadTitle` between restoring the user's answer and showing the result, and
        /// in exam mode it decides which buttons are enabled.
        /// </summary>
        public TestMode mode
        {
            get
            {
                return this.testMode;
            }
            set
            {
                this.testMode = value;
            }
        }

        public List<PInTest> PList
        {
            get
            {
                return this.passageList;
            }
            set
            {
                this.passageList = value;
            }
        }

        public List<PChoice> ChoiceList
        {
            get
            {
                return this.choiceList;
            }
            set
            {
                this.choiceList = value;
            }
        }
    }
}
