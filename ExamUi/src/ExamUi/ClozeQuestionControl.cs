/*
 * Shows the fifth part of a paper: a passage in a browser pane and a table of lettered choices A
 * to F that all questions of that passage share. The user steps through the questions, picks an
 * answer, and can see it graded. On Load the control measures a character cell, takes the passage
 * list from PaperParts[4], then LoadPassage fills the passage and translation panes and calls
 * LoadTitle. LoadTitle lays out the choices through setChoice and either restores the saved pick
 * or, in review, calls ViewAnswer. The caller must set currentPaper, the connection strings, mode
 * and examMode before the control loads. The shared indexes currentPidIndex and currentQidIndex
 * decide which passage and question every handler acts on.
 */
using CommonCtrlEx;
using CommonLib;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ExamUi
{
    /// <summary>
    /// 补全短文（第46-50题）
    /// </summary>
    public partial class ClozeQuestionControl : UserControl
    {
        /// <summary>
        /// connectStr is the database that isRemark, setRemark, delRemark, isMemo and the memo
        /// dialog use. connectStr3 is the one that supplies passage content, translations, question
        /// rows and analyses.
        /// </summary>
        public string connectStr { get; set; }
        public string connectStr2 { get; set; }
        public String connectStr3 { get; set; }

        public Paper currentPaper { get; set; }                 //当前试卷,该值通过方法带入

        /// <summary>
        /// QList is replaced by the current passage's own question list each time LoadPassage runs.
        /// ChoiceList is likewise taken from the current passage on every question load.
        /// </summary>
        public List<QInTest> QList { get; set; }
        public List<PInTest> PList { get; set; }
        public List<PChoice> ChoiceList { get; set; }
        /// <summary>
        /// currentPidIndex indexes PList and currentQidIndex indexes the current QList. Both must
        /// stay in range, because LoadPassage and LoadTitle index those lists directly.
        /// </summary>
        public int currentPidIndex { get; set; }
        public int currentQidIndex { get; set; }


        public TestMode mode { get; set; }                      //答题模式：考试模式或练习模式
        public ExamMode examMode { get; set; }                  //考试模式或练习模式

        /// <summary>
        /// These hold the measured size of one Verdana 9 "A". setChoice uses them to estimate how
        /// many lines a choice wraps to and how tall its table row must be. They stay 0 until
        /// getCharWidthHeight runs.
        /// </summary>
        decimal cHeight = 0;                                    //文本时的字符高度
        decimal cWidth = 0;                                     //文本时的字符宽度


        public ClozeQuestionControl()
        {
            InitializeComponent();
        }

        private void ClozeQuestionControl_Load(object sender, EventArgs e)
        {
            getCharWidthHeight();

            // Submit is hidden in KS mode, so a grade can only appear there through review mode.
            if (examMode == ExamMode.KS)
                pnlSubmit.Visible = false;
            else
                pnlSubmit.Visible = true;

            //获得第五部分
            PList = (List<PInTest>)currentPaper.PaperParts[4];
            // This opens the passage at currentPidIndex and the question at currentQidIndex. Both
            // are 0 unless the caller set them first.
            initFirstP();

            setButtonStatus();
        }
        private void getCharWidthHeight()
        {
            // The font matches the one setChoice gives each choice label, so the measured cell
            // fits the text being wrapped.
            using (Graphics g = this.CreateGraphics())
            using (Font f = new Font("Verdana", 9))
            {
                SizeF size = g.MeasureString("A", f);
                // One pixel is added to the height as spacing between wrapped lines.
                this.cHeight = Convert.ToDecimal(size.Height + 1);
                this.cWidth = Convert.ToDecimal(size.Width);
            }
        }
        private void setButtonStatus()
        {
            // Only the KS branch changes anything. In XL every button keeps its designer state,
            // all enabled.
            switch (this.examMode)
            {
                case ExamMode.KS:
                    switch (this.mode)
                    {
                        // While answering an exam, the buttons for analysis, memo and translation
                        // are disabled. The graded icon and the unanswered notice are hidden so
                        // nothing gives the answer away.
                        case TestMode.newdo:
                        case TestMode.redo:
                            btnDesc.Enabled = false;
                            btnMemo.Enabled = false;
                            pbIsRight.Visible = false;
                            lblErrInfo.Visible = false;
                            btnTrans.Enabled = false;
                            break;
                        // Review enables the same buttons. It leaves the icon and notice for
                        // ViewAnswer to set.
                        case TestMode.review:
                            btnDesc.Enabled = true;
                            btnMemo.Enabled = true;
                            btnTrans.Enabled = true;
                            break;
                    }
                    break;
                case ExamMode.XL:
                    break;
            }
        }

        //初始化第五部分，跳转到第一篇文章第一个题目
        private void initFirstP()
        {
            btnPre.Enabled = false;
            LoadPassage(this.currentPidIndex);
        }


        private void LoadPassage(int currentPidIndex)
        {
            // Any failure while loading, for example a bad index or a database error, is reported
            // in a dialog. Controls already updated stay as they are.
            try
            {
                //加载PInTest表中文章内容
                webContent.DocumentText = string.Format("<p><b>[{0}]&nbsp;第五部分：补全短文((第46～50题，每题2分，共10分)</b>", (currentPidIndex + 1).ToString(), PList.Count.ToString(), currentPaper.QH) +
                                                   this.PList[currentPidIndex].getContent(this.connectStr3);
                // The translation is loaded now into the collapsed right pane. The button state is
                // reset so every passage opens with the translation hidden.
                webTrans.DocumentText = "<p><b>全文翻译</b>" + this.PList[currentPidIndex].getTranslation(this.connectStr3);
                splitContainer1.Panel2Collapsed = true;
                btnTrans.Text = "全文翻译";
                btnTrans.Tag = 1;

                QList = PList[currentPidIndex].QList;

                // LoadTitle reads this.currentQidIndex, so the navigation handlers set that index
                // before calling LoadPassage.
                LoadTitle(this.currentQidIndex);
            }
            catch (Exception ex)
            {
                MessageDialog dlg = new MessageDialog();
                dlg.message = "在加载该题目时发生异常！\n" + ex.Message;
                dlg.ShowDialog();
            }

        }

        //加载每一个题目
        private void LoadTitle(int index)
        {
            using (OleDbConnection conn = new OleDbConnection(connectStr3))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // OleDb binds "?" placeholders by position, so the parameter name given below
                    // is not used for matching.
                    cmd.CommandText = "select * from dbo_Q5 where Q5_ID = ?";
                    cmd.Parameters.AddWithValue("@Q5_ID", QList[index].QID);
                    OleDbDataReader rd = cmd.ExecuteReader();
                    // The label, analysis pane and choice table are refreshed only when a row
                    // exists for this question id.
                    if (rd.HasRows == true)
                    {
                        rd.Read();

                        // The index is 0-based within the passage, so index 2 shows "48.".
                        lblTitle.Text = string.Format("{0}.", (index + 46));
                        webMemo.DocumentText = Helper.EmptyContent;
                        btnDesc.Text = "查看解析";
                        btnDesc.Tag = 1;

                        //把所有的选项列出来，包括 UserAnswer，StandardAnswer
                        ChoiceList = PList[currentPidIndex].Choice;
                        // All questions of a passage share one choice list. setChoice rewrites the
                        // labels, re-sizes the rows and clears every radio button's Checked flag.
                        setChoice(ChoiceList);

                    }
                    // The remark and memo flags are read even when no row was found. The Tag set
                    // here tells btnRemark_Click which action the next click performs.
                    rd.Close();
                    //是否标记
                    if (QList[index].isRemark(connectStr) == true)
                    {
                        pbRemark.Visible = true;
                        btnRemark.Text = "取消标记";
                        btnRemark.Tag = 0;
                    }
                    else
                    {
                        pbRemark.Visible = false;
                        btnRemark.Text = "标记";
                        btnRemark.Tag = 1;
                    }
                    rd.Close();
                    //是否有备注
                    if (QList[index].isMemo(connectStr) == true)
                        pbMemo.Visible = true;
                    else
                        pbMemo.Visible = false;
                }
            }

            // The newdo and redo modes restore the saved choice into the radio buttons. The
            // review mode shows the marked-up answer instead.
            switch (mode)
            {
                case TestMode.redo:
                case TestMode.newdo:
                    // A UserAnswer of char 0 means unanswered, and then no button is checked. When
                    // the row was found, setChoice has just cleared the checks, so only the saved
                    // letter ends up checked.
                    if (QList[index].UserAnswer != 0)
                    {
                        //如果用户保存过考试记录，那么就显示用户答题的内容，并设置状态
                        switch (QList[index].UserAnswer)
                        {
                            case 'A':
                                rbA.Checked = true;
                                break;
                            case 'B':
                                rbB.Checked = true;
                                break;
                            case 'C':
                                rbC.Checked = true;
                                break;
                            case 'D':
                                rbD.Checked = true;
                                break;
                            case 'E':
                                rbE.Checked = true;
                                break;
                            case 'F':
                                rbF.Checked = true;
                                break;
                        }
                    }
                    break;
                case TestMode.review:
                    // ViewAnswer hides the radio buttons and colours the labels, so in review the
                    // answer can only be looked at.
                    ViewAnswer(index);
                    btnDesc.Text = "查看解析";
                    btnDesc.Tag = 1;
                    break;
            }
        }
        private void ViewAnswer(int index)
        {
            // The radios stay hidden until setChoice makes them visible again on a later question
            // load or resize.
            rbA.Visible = false;
            rbB.Visible = false;
            rbC.Visible = false;
            rbD.Visible = false;
            rbE.Visible = false;
            rbF.Visible = false;

            //标准答案和选项做区别显示
            if (QList[index].StandardAnswer == 'A' ||
                QList[index].UserAnswer == 'A')
            {
                lbChA.Font = new Font(Font, FontStyle.Bold);
                if (QList[index].StandardAnswer == 'A' && QList[index].UserAnswer == 'A')
                    Helper.setChoiceLabelRight(lbChA);           //显示该选项  黄色显示
                else if (QList[index].StandardAnswer == 'A')
                    Helper.setChoiceLabelStandard(lbChA);
                else Helper.setChoiceLabelError(lbChA);      //错误则显示痕迹 下划线
            }
            else
            {
                lbChA.Font = new Font(Font, FontStyle.Regular);
                lbChA.ForeColor = Color.Black;
            }
            //B
            if (QList[index].StandardAnswer == 'B' ||
                QList[index].UserAnswer == 'B')
            {
                lbChB.Font = new Font(Font, FontStyle.Bold);
                if (QList[index].StandardAnswer == 'B' && QList[index].UserAnswer == 'B')
                    Helper.setChoiceLabelRight(lbChB);           //显示该选项  黄色显示
                else if (QList[index].StandardAnswer == 'B')
                    Helper.setChoiceLabelStandard(lbChB);
                else Helper.setChoiceLabelError(lbChB);
            }
            else
            {
                lbChB.Font = new Font(Font, FontStyle.Regular);
                lbChB.ForeColor = Color.Black;
            }
            //C
            if (QList[index].StandardAnswer == 'C' ||
                QList[index].UserAnswer == 'C')
            {
                lbChC.Font = new Font(Font, FontStyle.Bold);
                if (QList[index].StandardAnswer == 'C' && QList[index].UserAnswer == 'C')
                    Helper.setChoiceLabelRight(lbChC);           //显示该选项  黄色显示
                else if (QList[index].StandardAnswer == 'C')
                    Helper.setChoiceLabelStandard(lbChC);
                else Helper.setChoiceLabelError(lbChC);
            }
            else
            {
                lbChC.Font = new Font(Font, FontStyle.Regular);
                lbChC.ForeColor = Color.Black;

            }

            //D
            if (QList[index].StandardAnswer == 'D' ||
                QList[index].UserAnswer == 'D')
            {
                lbChD.Font = new Font(Font, FontStyle.Bold);
                if (QList[index].StandardAnswer == 'D' && QList[index].UserAnswer == 'D')
                {
                    Helper.setChoiceLabelRight(lbChD);           //显示该选项  黄色显示
                }
                else if (QList[index].StandardAnswer == 'D')
                    Helper.setChoiceLabelStandard(lbChD);
                else Helper.setChoiceLabelError(lbChD);
            }
            else
            {
                lbChD.Font = new Font(Font, FontStyle.Regular);
                lbChD.ForeColor = Color.Black;
            }
            //E
            if (QList[index].StandardAnswer == 'E' ||
                QList[index].UserAnswer == 'E')
            {
                lbChE.Font = new Font(Font, FontStyle.Bold);
                if (QList[index].StandardAnswer == 'E' && QList[index].UserAnswer == 'E')
                {
                    Helper.setChoiceLabelRight(lbChE);           //显示该选项  黄色显示
                }
                else if (QList[index].StandardAnswer == 'E')
                    Helper.setChoiceLabelStandard(lbChE);
                else Helper.setChoiceLabelError(lbChE);
            }
            else
            {
                lbChE.Font = new Font(Font, FontStyle.Regular);
                lbChE.ForeColor = Color.Black;
            }
            //F
            if (QList[index].StandardAnswer == 'F' ||
                QList[index].UserAnswer == 'F')
            {
                lbChF.Font = new Font(Font, FontStyle.Bold);
                if (QList[index].StandardAnswer == 'F' && QList[index].UserAnswer == 'F')
                {
                    Helper.setChoiceLabelRight(lbChF);           //显示该选项  黄色显示
                }
                else if (QList[index].StandardAnswer == 'F')
                    Helper.setChoiceLabelStandard(lbChF);
                else Helper.setChoiceLabelError(lbChF);
            }
            else
            {
                lbChF.Font = new Font(Font, FontStyle.Regular);
                lbChF.ForeColor = Color.Black;
            }

            pbIsRight.Visible = true;
            // An unanswered question (char 0) never equals a lettered standard answer, so it
            // always shows the wrong image.
            if (QList[index].StandardAnswer == QList[index].UserAnswer)
            {
                pbIsRight.Image = ExamUI.Properties.Resources.right;
            }
            else
            {
                pbIsRight.Image = ExamUI.Properties.Resources.wrong;
            }

            // char 0 means "not answered" and shows the notice.
            if (QList[index].UserAnswer == 0)
            {
                lblErrInfo.Visible = true;
            }
            else lblErrInfo.Visible = false;
        }

        private void setChoice(List<PChoice> ChoiceList)
        {
            // charCount is the estimated number of wrapped lines for one choice label.
            Int16 charCount = 0;        //选项文本所占行数
            foreach (PChoice ch in ChoiceList)
            {

                // Row n+1 of the table holds the n-th letter, because row 0 is the question title.
                // A is row 1 and F is row 6. Letters missing from the list keep whatever text,
                // height and visibility they had before.
                switch (ch.ChoiceNo)
                {
                    case 'A':
                        lbChA.Text = "[A] " + ch.ChoiceStr;
                        lbChA.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChA.ForeColor = Color.Black;

                        // This divides the text length by the characters per line, which is panel
                        // width over cWidth, and rounds up. With a 662-pixel panel and a cWidth of
                        // 8, a line takes 82.75 characters, so a 100-character label gives
                        // ceiling(1.21) = 2 lines.
                        charCount = System.Convert.ToInt16(Math.Ceiling(lbChA.Text.Length / (pnlChA.Width / cWidth)));
                        // A single line gets a fixed 22-pixel row. Longer labels get cHeight times
                        // the line count, so two lines at a cHeight of 15 give 30.
                        if (charCount == 1)
                            tableLayoutPanel1.RowStyles[1].Height = 22;
                        else
                            tableLayoutPanel1.RowStyles[1].Height = Convert.ToInt16(cHeight * charCount);

                        rbA.Visible = true;
                        rbA.Enabled = true;
                        rbA.Checked = false;
                        break;
                    case 'B':
                        lbChB.Text = "[B] " + ch.ChoiceStr;
                        lbChB.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChB.ForeColor = Color.Black;
                        // The height set here is overwritten straight away by the same
                        // one-line-or-more rule used for the other letters.
                        charCount = System.Convert.ToInt16(Math.Ceiling(lbChB.Text.Length / (pnlChB.Width / cWidth)));
                        tableLayoutPanel1.RowStyles[2].Height = Convert.ToInt16(cHeight * charCount);

                        if (charCount == 1)
                            tableLayoutPanel1.RowStyles[2].Height = 22;
                        else
                            tableLayoutPanel1.RowStyles[2].Height = Convert.ToInt16(cHeight * charCount);

                        rbB.Visible = true;
                        rbB.Enabled = true;

                        rbB.Checked = false;
                        break;
                    case 'C':
                        lbChC.Text = "[C] " + ch.ChoiceStr;
                        lbChC.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChC.ForeColor = Color.Black;
                        charCount = System.Convert.ToInt16(Math.Ceiling(lbChC.Text.Length / (pnlChC.Width / cWidth)));
                        if (charCount == 1)
                            tableLayoutPanel1.RowStyles[3].Height = 22;
                        else
                            tableLayoutPanel1.RowStyles[3].Height = Convert.ToInt16(cHeight * charCount);

                        rbC.Visible = true;
                        rbC.Enabled = true;

                        rbC.Checked = false;
                        break;
                    case 'D':
                        lbChD.Text = "[D] " + ch.ChoiceStr;
                        lbChD.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChD.ForeColor = Color.Black;
                        charCount = System.Convert.ToInt16(Math.Ceiling(lbChD.Text.Length / (pnlChD.Width / cWidth)));
                        if (charCount == 1)
                            tableLayoutPanel1.RowStyles[4].Height = 22;
                        else
                            tableLayoutPanel1.RowStyles[4].Height = Convert.ToInt16(cHeight * charCount);

                        rbD.Visible = true;
                        rbD.Enabled = true;

                        rbD.Checked = false;
                        break;
                    case 'E':

                        lbChE.Text = "[E] " + ch.ChoiceStr;
                        lbChE.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChE.ForeColor = Color.Black;
                        charCount = System.Convert.ToInt16(Math.Ceiling(lbChE.Text.Length / (pnlChE.Width / cWidth)));
                        if (charCount == 1)
                            tableLayoutPanel1.RowStyles[5].Height = 22;
                        else
                            tableLayoutPanel1.RowStyles[5].Height = Convert.ToInt16(cHeight * charCount);

                        rbE.Visible = true;
                        rbE.Enabled = true;

                        rbE.Checked = false;
                        break;
                    case 'F':

                        lbChF.Text = "[F] " + ch.ChoiceStr;
                        lbChF.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChF.ForeColor = Color.Black;
                        charCount = System.Convert.ToInt16(Math.Ceiling(lbChF.Text.Length / (pnlChF.Width / cWidth)));
                        if (charCount == 1)
                            tableLayoutPanel1.RowStyles[6].Height = 22;
                        else
                            tableLayoutPanel1.RowStyles[6].Height = Convert.ToInt16(cHeight * charCount);

                        rbF.Visible = true;
                        rbF.Enabled = true;
                        rbF.Checked = false;
                        break;
                }
            }
            try
            {
                // The table is docked to the top of a scrolling panel. Making its height equal the
                // sum of the row heights lets the panel scroll over every choice. If
                // Convert.ToInt16 throws, for example on a sum beyond its range, the height is
                // left unchanged.
                tableLayoutPanel1.Height = Convert.ToInt16(tableLayoutPanel1.RowStyles[0].Height + tableLayoutPanel1.RowStyles[1].Height + tableLayoutPanel1.RowStyles[2].Height + tableLayoutPanel1.RowStyles[3].Height + tableLayoutPanel1.RowStyles[4].Height + tableLayoutPanel1.RowStyles[5].Height + tableLayoutPanel1.RowStyles[6].Height);
            }
            catch (Exception)
            {
            }

        }

        // 下一题
        private void btnNext_Click(object sender, EventArgs e)
        {
            pbIsRight.Visible = false;
            lblErrInfo.Visible = false;
            //如果即是最后一个小题也是最后一篇文章，那么就不需要再移动了
            if (this.currentQidIndex == QList.Count - 1)
            {
                if (this.currentPidIndex < PList.Count - 1)
                {
                    this.currentPidIndex++;
                    // The question index is reset before LoadPassage, because LoadPassage loads
                    // whatever question currentQidIndex points to.
                    this.currentQidIndex = 0;
                    LoadPassage(this.currentPidIndex);
                }
            }
            else
            {
                this.currentQidIndex++;
                LoadTitle(this.currentQidIndex);
            }
            setPreNextButtonStatus();
        }

        // 前一题
        private void btnPre_Click(object sender, EventArgs e)
        {
            pbIsRight.Visible = false;
            lblErrInfo.Visible = false;
            //如果即是最前面一个小题也是第一篇文章，那么就不需要再勉强移动
            if (this.currentQidIndex == 0)
            {
                if (this.currentPidIndex > 0)
                {
                    this.currentPidIndex--;
                    // The new question index is read from the target passage's list before
                    // LoadPassage replaces QList.
                    this.currentQidIndex = PList[this.currentPidIndex].QList.Count - 1;
                    LoadPassage(this.currentPidIndex);
                }
            }
            else
            {
                this.currentQidIndex--;
                LoadTitle(this.currentQidIndex);
            }
            setPreNextButtonStatus();
        }

        // 自动调整按钮状态
        private void setPreNextButtonStatus()
        {
            // Previous is disabled only at question 0 of passage 0. Next is disabled only at the
            // final question of the final passage.
            if (this.currentQidIndex == 0 && this.currentPidIndex == 0)
            {
                this.btnPre.Enabled = false;
            }
            else
                this.btnPre.Enabled = true;

            if ((this.currentQidIndex == QList.Count - 1) &&
                (this.currentPidIndex == PList.Count - 1))
            {
                this.btnNext.Enabled = false;
            }
            else
                this.btnNext.Enabled = true;
        }

        #region 选择答案
        private void SelectAnswer(object sender, EventArgs e)
        {
            // Each radio's Tag is its letter "A" to "F", set in the designer. The letter goes into
            // the current question's UserAnswer in memory. In review the radios are hidden, so
            // this is reached only while answering.
            RadioButton rb = sender as RadioButton;
            this.QList[this.currentQidIndex].UserAnswer = Convert.ToChar(rb.Tag);
        }
        #endregion

        #region 功能按钮：标记，备注，查看解析
        // 标记该题目
        private void btnRemark_Click(object sender, EventArgs e)
        {
            // A Tag of 0 means the question is already marked and the click removes the mark. A
            // Tag of 1 adds it. The designer's "1" string and the integers set in LoadTitle both
            // convert the same way.
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                case 0:
                    try
                    {
                        this.QList[this.currentQidIndex].delRemark(connectStr);
                        // The icon, text and Tag are flipped only after the database call returns.
                        // A failure leaves the button as it was, so the next click tries the same
                        // action again.
                        pbRemark.Visible = false;
                        (sender as Button).Text = "标识";
                        (sender as Button).Tag = 1;
                    }
                    catch (Exception ex)
                    {
                        MessageDialog dlg = new MessageDialog();
                        dlg.message = "在取消标识该题目时发生异常！\n" + ex.Message;
                        dlg.ShowDialog();
                    }
                    break;
                case 1:
                    try
                    {
                        this.QList[this.currentQidIndex].setRemark(connectStr);
                        pbRemark.Visible = true;
                        (sender as Button).Text = "取消标识";
                        (sender as Button).Tag = 0;
                    }
                    catch (Exception ex)
                    {
                        MessageDialog dlg = new MessageDialog();
                        dlg.message = "在标识该题目时发生异常！\n" + ex.Message;
                        dlg.ShowDialog();
                    }
                    break;
            }
        }

        // 备注该题
        private void btnMemo_Click(object sender, System.EventArgs e)
        {
            // The dialog edits the memo of the current question through connectStr. Yes shows the
            // memo icon, No hides it, and any other result leaves the icon unchanged.
            FrmMemo dlg = new FrmMemo();
            dlg.connectStr = this.connectStr;
            dlg.currentQ = this.QList[this.currentQidIndex];
            switch (dlg.ShowDialog())
            {
                case DialogResult.Yes:
                    pbMemo.Visible = true;
                    break;
                case DialogResult.No:
                    pbMemo.Visible = false;
                    break;
            }
        }

        // 查看解析
        private void btnDesc_Click(object sender, EventArgs e)
        {
            // The Tag toggles between 1 (load the analysis from connectStr3 into the bottom pane)
            // and 0 (clear it). LoadTitle resets it to 1 on every question change.
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                case 1:
                    this.webMemo.DocumentText = this.QList[this.currentQidIndex].getJiXi(connectStr3);
                    btnDesc.Text = "隐藏解析";
                    btnDesc.Tag = 0;
                    break;
                case 0:
                    this.webMemo.DocumentText = Helper.EmptyContent;
                    btnDesc.Text = "查看解析";
                    btnDesc.Tag = 1;
                    break;
            }
        }
        #endregion


        #region 其他功能
        // 全文翻译
        private void btnTrans_Click(object sender, EventArgs e)
        {
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                case 1:
                    // The translation pane is uncovered and split evenly. The 3-pixel splitter
                    // width is taken off first, so a 725-pixel container gets a 361-pixel left
                    // pane. The splitter is then locked.
                    splitContainer1.Panel2Collapsed = false;
                    splitContainer1.SplitterDistance = (splitContainer1.Width - 3) / 2;
                    splitContainer1.IsSplitterFixed = true;
                    btnTrans.Text = "隐藏翻译";
                    btnTrans.Tag = 0;
                    break;
                case 0:
                    splitContainer1.Panel2Collapsed = true;
                    btnTrans.Text = "全文翻译";
                    btnTrans.Tag = 1;
                    break;
            }
        }
        #endregion

        private void tableLayoutPanel1_Resize(object sender, EventArgs e)
        {
            // Resize can fire while the designer builds the control, before PList is set. The null
            // checks skip the re-layout until a passage list exists.
            if (this.PList != null)
                if (this.PList[this.currentPidIndex] != null)
                    if (this.PList[this.currentPidIndex].Choice != null)
                    {
                        // The character cell is re-measured and every choice row rebuilt, because
                        // the row heights depend on the current panel width.
                        getCharWidthHeight();
                        this.ChoiceList = this.PList[this.currentPidIndex].Choice;
                        // setChoice makes the radios visible again and clears them. The next lines
                        // put back the review markings or the user's saved pick, so a resize does
                        // not lose what was shown.
                        setChoice(ChoiceList);
                        // 重建选项后恢复本题的评阅或作答显示
                        if (mode == TestMode.review)
                            ViewAnswer(this.currentQidIndex);
                        else
                            foreach (RadioButton rb in new RadioButton[] { rbA, rbB, rbC, rbD, rbE, rbF })
                                rb.Checked = Convert.ToChar(rb.Tag) == QList[this.currentQidIndex].UserAnswer;
                    }

        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // This grades the current question in any mode by hiding its radios and colouring the
            // labels. The radios come back when setChoice next runs on a question load or resize.
            ViewAnswer(this.currentQidIndex);
        }


    }
}
