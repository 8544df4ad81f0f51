/*
 * Runs one timed reading-comprehension session over a question group. On Load it creates a
 * GroupTestLog. In newdo and redo modes it also loads the group's passages from the connectStr3
 * database in shuffled order. It then shows the first sub-question of the first passage. Two
 * indexes drive navigation, display and answering: currentPidIndex points into PList, and
 * currentQidIndex points into QList, the current passage's own sub-question list. Radio clicks
 * write the chosen letter into the shared QInTest objects, and ShowAnswer reads them back. timer1
 * drives the visible clock and timer2 periodically saves the log. Exam submit or return replaces
 * this control in its parent Panel and disposes it.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CommonCtrlEx;
using CommonLib;
using ExamUI.Properties;
using Label = System.Windows.Forms.Label;
using WebBrowser = System.Windows.Forms.WebBrowser;

#endregion

namespace ExamUI
{
    /// <summary>
    /// Reading-comprehension drill screen. Set the connection strings, currentQgroup, mode,
    /// examMode and tranInfo before the Load event, because Load uses them at once. The control
    /// must sit directly in a Panel, because submit and return replace it inside that Panel.
    /// </summary>
    public class ReadingTestControl : UserControl
    {
        #region 公共属性

        /// <summary>
        ///     题库数据库
        /// </summary>
        public string connectStr { get; set; }

        /// <summary>
        ///     测试组建立以数据库
        /// </summary>
        public string connectStr2 { get; set; }

        /// <summary>
        ///     题库_视图_组合题
        /// </summary>
        public string connectStr3 { get; set; }

        /// <summary>
        /// Passed on to the result and catalogue screens.
        /// </summary>
        public string wsAddress { get; set; }

        /// <summary>
        /// LoadPassage assigns this the very list object held by PList[currentPidIndex], not a
        /// copy. Answers written through QList therefore land in the QInTest objects that PList,
        /// and later the result screen, see.
        /// </summary>
        public List<QInTest> QList { get; set; } //本题内的各小题
        /// <summary>
        /// In newdo and redo modes initPList fills this. In review mode the caller must fill it. On
        /// exam submit the same list is handed to the result screen.
        /// </summary>
        public List<PInTest> PList { get; set; } //本题组所有题
        public List<PChoice> ChoiceList { get; set; } //定制的题目

        /// <summary>
        /// Load reads GroupID at once, and LoadPassage reads GroupName for every header, so this
        /// must be non-null before the control loads.
        /// </summary>
        public QGroup currentQgroup { get; set; } //本篇文章

        /// <summary>
        /// Chooses between answering (newdo, redo), where radio buttons stay live, and review,
        /// where ShowAnswer marks every question as it is shown.
        /// </summary>
        public TestMode mode { get; set; } //测试模式
        /// <summary>
        /// Only KS and XL are handled. Every examMode check in this control compares against one of
        /// these two.
        /// </summary>
        public ExamMode examMode { get; set; } //考试模式

        /// <summary>
        /// Shown as the tooltip on picInfo.
        /// </summary>
        public string QInfo { get; set; }
        /// <summary>
        /// Decides which screen the return button leads to.
        /// </summary>
        public transitInfo tranInfo { get; set; }

        #endregion

        public ReadingTestControl()
        {
            // Builds and wires the controls, including the Load handler, but reads no data. The
            // public properties can therefore be set after construction and before the control is
            // shown.
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. The log must exist before initTimer uses it, and PList must be filled
        /// by initFZ before initFirstP loads index 0.
        /// </summary>
        private void ReadingTestControl_Load(object sender, EventArgs e)
        {
            // QInfo is read only here. Changing it after Load does not update the tooltip.
            toolTip1.SetToolTip(this.picInfo, this.QInfo);

            //测试LOG初始化
            log = new GroupTestLog();
            // A fresh log is created on every Load and tied to the current group before any
            // mode-specific setup.
            log.GroupID = currentQgroup.GroupID;
            // For any other examMode, log.examMode is left unset.
            switch (examMode)
            {
                // Exam mode keeps the submit button's designer text, so submit ends the session
                // instead of revealing answers.
                case ExamMode.KS:
                    log.examMode = "KS";
                    break;
                case ExamMode.XL:
                    log.examMode = "XL";
                    // In practice mode the submit button reveals the current answer instead of
                    // leaving the screen.
                    btnSubmit.Text = "查看答案";
                    break;
            }

            initFZ();
            initFirstP();
            // initTimer runs after the first passage and question are loaded. startedDate, and
            // with it the clock and the logged start, therefore does not include the initial
            // database reads.
            initTimer();
            // Runs last, so its enabled/visible choices override anything the earlier steps left
            // on the buttons.
            setButtonStatus();
        }

        /// <summary>
        /// Only exam mode changes the buttons here. Practice mode keeps the designer defaults.
        /// </summary>
        private void setButtonStatus()
        {
            // While answering in exam mode, the explanation, memo and translation buttons are
            // disabled and the result markers hidden. Review reverses this and disables submit.
            if (examMode == ExamMode.KS)
            {
                switch (mode)
                {
                    case TestMode.newdo:
                    case TestMode.redo:
                        btnSubmit.Enabled = true;
                        btnDesc.Enabled = false;
                        btnMemo.Enabled = false;
                        // ShowAnswer is the only place in this control that makes pbIsRight
                        // visible, so hiding it here matters only if a result was shown before.
                        pbIsRight.Visible = false;
                        lblErrInfo.Visible = false;
                        btnTrans.Enabled = false;
                        break;
                    case TestMode.review:
                        btnSubmit.Enabled = false;
                        btnDesc.Enabled = true;
                        btnMemo.Enabled = true;
                        btnTrans.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Only the newdo and redo modes load PList from the database. In review mode PList must already be
        /// filled by the caller, answers included.
        /// </summary>
        private void initFZ()
        {
            // newdo and redo both reload and reshuffle the group, so a redo starts with a new
            // random order and fresh QInTest objects.
            switch (mode)
            {
                case TestMode.newdo:
                    initPList(currentQgroup.GroupID);
                    break;
                case TestMode.redo:
                    initPList(currentQgroup.GroupID);
                    break;
                case TestMode.review:
                    break;
            }
        }

        /// <summary>
        /// Created in Load and shared with the timer2 saves, submit and return. On exam submit the
        /// same object is passed to the result screen.
        /// </summary>
        private GroupTestLog log; //测试日志

        /// <summary>
        ///     初始化计时
        /// </summary>
        private void initTimer()
        {
            // newdo/redo show the running clock and start logging. review shows the return panel and writes
            // no log. Practice mode logs without a visible clock.
            if (examMode == ExamMode.KS)
            {
                switch (mode)
                {
                    case TestMode.newdo:
                    case TestMode.redo:
                        pnlTime.Visible = true;
                        pnlReturn.Visible = false;
                        // The designer enables timer1, so it may already have ticked with
                        // startedDate at its default value. Resetting startedDate and the label
                        // here makes the clock count from 00:00:00.
                        this.startedDate = DateTime.Now;
                        this.lblTime.Text = "00:00:00";
                        timer1.Enabled = true;
                        timer1.Start();
                        log.StartedDate = this.startedDate;
                        // initLog runs before timer2 starts, so every periodic updateLogTmp call
                        // comes after it.
                        log.initLog(this.connectStr);
                        timer2.Start();
                        break;
                    case TestMode.review:
                        pnlTime.Visible = false;
                        pnlReturn.Visible = true;
                        //冻结计时器
                        timer1.Stop();
                        // In exam review mode startedDate is never set, so the designer-enabled
                        // clock is stopped here and its panel hidden.
                        timer1.Enabled = false;
                        break;
                }
            }
            // Practice mode sets up logging whatever the TestMode is, review included, and shows
            // the return panel instead of the clock.
            if (examMode == ExamMode.XL)
            {
                pnlTime.Visible = false;
                pnlReturn.Visible = true;
                this.startedDate = DateTime.Now;
                log.StartedDate = this.startedDate;
                log.initLog(this.connectStr);
                timer2.Start();
            }
        }

        /// <summary>
        /// Set in initTimer for exam newdo/redo and for practice mode. timer1_Tick and the submit
        /// and return dialogs measure elapsed time from it.
        /// </summary>
        private DateTime startedDate; //当前开始时间
        /// <summary>
        /// Captured at the moment submit or return is clicked, and copied into log.EndedDate only
        /// when the user confirms.
        /// </summary>
        private DateTime endDate; //当前结束时间
        private bool isSubmit; //是否提交

        /// <summary>
        ///     读取句群
        /// </summary>
        /// <param name="groupID"></param>
        /// <returns></returns>
        private int initPList(int groupID)
        {
            // An existing PList is reused and cleared instead of replaced.
            if (PList != null)
            {
                // A list supplied by the caller is emptied in place, so any other holder of that
                // same list sees it cleared.
                PList.Clear();
            }
            else
            {
                PList = new List<PInTest>();
            }

            // The group-item table and the later per-question sub-question reads both use
            // connectStr3, the combined-question view database.
            using (var conn = new OleDbConnection(connectStr3))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    //读取一组中891
                    cmd.CommandText = string.Format("select QID from dbo_qgroupItem where groupID = {0}",
                        groupID.ToString());
                    // Each row yields one PInTest holding only its PID. Content and sub-questions
                    // are fetched later.
                    var dr = cmd.ExecuteReader();
                    var groupPassages = new List<PInTest>();
                    PInTest p;
                    while (dr.Read())
                    {
                        p = new PInTest();
                        p.PID = Convert.ToInt32(dr["QID"].ToString());
                        // Every item is typed "Q4", which matches the dbo_Q4 table that LoadTitle
                        // reads the sub-question text and choices from.
                        p.QType = "Q4";
                        groupPassages.Add(p);
                    }
                    // The reader is closed before the draw loop, which works only on the in-memory
                    // list.
                    dr.Close();

                    //顺序随机选择句子
                    int count = groupPassages.Count;
                    int idx;
                    // A new time-seeded Random is made on each call, so each load of the group
                    // gives a fresh order.
                    var rndGen = new Random();
                    // This draws a random item from the remaining list, moves it to PList and
                    // removes it, so each item appears exactly once in random order. For example,
                    // with 3 items the first draw picks from 0..2, the next from 0..1, and the
                    // last takes the one left.
                    for (int i = count - 1; i >= 0; i--)
                    {
                        // Next's upper bound is exclusive, so idx ranges over 0..i, and i + 1 is
                        // exactly the number of items still left in groupPassages.
                        idx = rndGen.Next(0, i + 1);
                        // Each question's sub-questions are fetched only when the question is
                        // drawn, which costs one extra query per question.
                        groupPassages[idx].getQInTest(this.connectStr3);
                        // PList grows in draw order, which becomes the on-screen question
                        // numbering.
                        PList.Add(groupPassages[idx]);
                        groupPassages.RemoveAt(idx);
                    }
                }
            }


            // Returns 0 when the group has no items. LoadPassage(0) then fails and shows the error
            // dialog.
            return PList.Count;
        }

        /// <summary>
        ///     加载完句群后初始化题号位置
        /// </summary>
        private void initFirstP()
        {
            // Starts at the first question of the first question group, so Pre starts disabled.
            this.currentPidIndex = 0;
            // btnNext is not set here and keeps its enabled state until the first navigation calls
            // setPreNextButtonStatus.
            btnPre.Enabled = false;
            // A failure inside LoadPassage is caught there, so Load continues to initTimer and
            // setButtonStatus even if nothing could be shown.
            LoadPassage(this.currentPidIndex);
        }

        /// <summary>
        ///     当前题组序列
        /// </summary>
        private int currentPidIndex;

        /// <summary>
        ///     当前小题序列
        /// </summary>
        private int currentQidIndex;

        /// <summary>
        ///     加载句群
        /// </summary>
        /// <param name="currentPidIndex"></param>
        private void LoadPassage(int currentPidIndex)
        {
            // Any failure while loading, including an empty or short PList, is reported in a
            // dialog. The previous content stays on screen.
            try
            {
                // Builds a header such as "<group> 第2题 (共5题)", where 2 is currentPidIndex + 1 and
                // 5 is PList.Count.
                webContent.DocumentText = string.Format("<p><b>{2}&nbsp;第{0}题&nbsp;(共{1}题)</b>",
                    (currentPidIndex + 1).ToString(), PList.Count.ToString(), currentQgroup.GroupName)
                                          + PList[currentPidIndex].getContent(this.connectStr3);
                // The translation is loaded together with the passage but stays in the collapsed
                // Panel2 until btnTrans is clicked.
                webTrans.DocumentText = "<p><b>全文翻译</b>"
                                        + PList[currentPidIndex].getTranslation(this.connectStr3);
                // Every new passage starts with the translation hidden, and the toggle Tag is
                // reset to 1 so the next click shows it.
                splitContainer1.Panel2Collapsed = true;
                btnTrans.Text = "全文翻译";
                // Tag is stored as an int here, while the designer stores the string "1".
                // btnTrans_Click converts either form.
                btnTrans.Tag = 1;
                // QList switches to the new passage's questions, so currentQidIndex must be reset
                // before LoadTitle uses it.
                QList = PList[currentPidIndex].QList;
                this.currentQidIndex = 0;
                LoadTitle(this.currentQidIndex);
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, callers such as btnNext_Click and
                // btnPre_Click carry on and update button states with the new index.
                var f = new MessageDialog();
                f.message = "在加载该题目时发生异常！\n" + ex.Message;
                f.ShowDialog();
            }
        }

        /// <summary>
        ///     加载标题
        /// </summary>
        /// <param name="index"></param>
        private void LoadTitle(int index)
        {
            // Each displayed sub-question opens its own connection and reads one row by Q4_ID.
            using (var conn = new OleDbConnection(connectStr3))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // The id comes from QList[index], so index must be within the current
                    // passage's QList. An out-of-range index throws from LoadTitle.
                    cmd.CommandText = string.Format("select * from dbo_Q4 where Q4_ID = {0}",
                        QList[index].QID.ToString());
                    var dr = cmd.ExecuteReader();
                    // When no row matches, the title and choice labels keep the previous
                    // question's text. The remark and memo flags still refresh.
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Numbering restarts for each passage. For example, index 2 shows as "3. "
                        // followed by the stored title.
                        lblTitle.Text = $"{(index + 1).ToString()}. {dr["Q4_Title"].ToString()}";
                        
                        //显示
                        webMemo.DocumentText = Helper.EmptyContent;

                        //选项
                        lbChA.Text = "[A] " + dr["Q4_ChA"].ToString();
                        // Fonts and colours are reset for every choice because ShowAnswer may have
                        // bolded and recoloured them for the previous question.
                        lbChA.Font = new Font("Verdana", 9F, FontStyle.Regular);
                        lbChA.ForeColor = Color.Black;
                        // ShowAnswer hides the radio buttons, so they are made visible, enabled
                        // and unchecked again. The stored answer is re-checked after the database
                        // work.
                        rbA.Visible = true;
                        rbA.Enabled = true;
                        rbA.Checked = false;

                        lbChB.Text = "[B] " + dr["Q4_ChB"].ToString();
                        lbChB.Font = new Font("Verdana", 9F, FontStyle.Regular);
                        lbChB.ForeColor = Color.Black;
                        rbB.Visible = true;
                        rbB.Enabled = true;
                        rbB.Checked = false;

                        lbChC.Text = "[C] " + dr["Q4_ChC"].ToString();
                        lbChC.Font = new Font("Verdana", 9F, FontStyle.Regular);
                        lbChC.ForeColor = Color.Black;
                        rbC.Visible = true;
                        rbC.Enabled = true;
                        rbC.Checked = false;

                        lbChD.Text = "[D] " + dr["Q4_ChD"].ToString();
                        lbChD.Font = new Font("Verdana", 9F, FontStyle.Regular);
                        lbChD.ForeColor = Color.Black;
                        rbD.Visible = true;
                        rbD.Enabled = true;
                        rbD.Checked = false;
                    }
                    dr.Close();
                    //判断是否已经标识
                    if (QList[index].isRemark(this.connectStr))
                    {
                        // The remark state is read from the connectStr database on every question
                        // change. Tag 0 makes the next btnRemark click clear the mark.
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
                    dr.Close();

                    //判断是否已经备忘
                    if (QList[index].isMemo(this.connectStr))
                    {
                        // The memo state is read from the connectStr database each time, so a memo
                        // saved through btnMemo shows again when returning to the question.
                        pbMemo.Visible = true;
                    }
                    else
                    {
                        pbMemo.Visible = false;
                    }
                    // Both result markers are hidden for the new question. In review mode
                    // ShowAnswer, called below, shows them again.
                    lblErrInfo.Visible = false;
                    pbIsRight.Visible = false;
                }
            }

            //根据模式的不同，重新设置选项
            switch (mode)
            {
                // Re-checking the stored letter means going back to an answered question shows the
                // earlier pick. Practice mode also uses this branch, since it answers in newdo or
                // redo.
                case TestMode.newdo:
                case TestMode.redo:
                    // UserAnswer 0 means unanswered, so no radio button is checked.
                    if (QList[index].UserAnswer != 0)
                    {
                        switch (QList[index].UserAnswer)
                        {
                            // Any value other than 'A' to 'D' checks no button, leaving all four
                            // unchecked as set above.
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
                        }
                    }
                    break;
                case TestMode.review:
                    // In review every question is shown already marked. The explanation toggle is
                    // reset so its first click shows the explanation.
                    ShowAnswer(index);
                    btnDesc.Text = "查看解析";
                    btnDesc.Tag = 1;
                    break;
            }
        }

        /// <summary>
        /// Reveals the result for one question. The radio buttons are hidden. A choice is bolded if
        /// it is the standard answer or the user's pick. Both gives "right", standard only marks
        /// the missed correct answer, and user only marks the wrong pick.
        /// </summary>
        private void ShowAnswer(int index)
        {
            rbA.Visible = false;
            rbB.Visible = false;
            rbC.Visible = false;
            rbD.Visible = false;

            // Worked example: standard 'B' and user 'C'. A stays regular black, B is bold in the
            // standard style, C is bold in the error style, D stays regular, and pbIsRight shows
            // the wrong image.
            if (QList[index].StandardAnswer == 'A' || QList[index].UserAnswer == 'A')
            {
                lbChA.Font = new Font("Verdana", 9F, FontStyle.Bold);

                if (QList[index].StandardAnswer == 'A' && QList[index].UserAnswer == 'A')
                {
                    Helper.setChoiceLabelRight(lbChA);
                }
                else if (QList[index].StandardAnswer == 'A')
                {
                    Helper.setChoiceLabelStandard(lbChA);
                }
                else
                {
                    Helper.setChoiceLabelError(lbChA);
                }
            }
            else
            {
                lbChA.Font = new Font("Verdana", 9F, FontStyle.Regular);
                lbChA.ForeColor = Color.Black;
            }

            if (QList[index].StandardAnswer == 'B' || QList[index].UserAnswer == 'B')
            {
                lbChB.Font = new Font("Verdana", 9F, FontStyle.Bold);

                if (QList[index].StandardAnswer == 'B' && QList[index].UserAnswer == 'B')
                {
                    Helper.setChoiceLabelRight(lbChB);
                }
                else if (QList[index].StandardAnswer == 'B')
                {
                    Helper.setChoiceLabelStandard(lbChB);
                }
                else
                {
                    Helper.setChoiceLabelError(lbChB);
                }
            }
            else
            {
                lbChB.Font = new Font("Verdana", 9F, FontStyle.Regular);
                lbChB.ForeColor = Color.Black;
            }

            if (QList[index].StandardAnswer == 'C' || QList[index].UserAnswer == 'C')
            {
                lbChC.Font = new Font("Verdana", 9F, FontStyle.Bold);

                if (QList[index].StandardAnswer == 'C' && QList[index].UserAnswer == 'C')
                {
                    Helper.setChoiceLabelRight(lbChC);
                }
                else if (QList[index].StandardAnswer == 'C')
                {
                    Helper.setChoiceLabelStandard(lbChC);
                }
                else
                {
                    Helper.setChoiceLabelError(lbChC);
                }
            }
            else
            {
                lbChC.Font = new Font("Verdana", 9F, FontStyle.Regular);
                lbChC.ForeColor = Color.Black;
            }

            if (QList[index].StandardAnswer == 'D' || QList[index].UserAnswer == 'D')
            {
                lbChD.Font = new Font("Verdana", 9F, FontStyle.Bold);

                if (QList[index].StandardAnswer == 'D' && QList[index].UserAnswer == 'D')
                {
                    Helper.setChoiceLabelRight(lbChD);
                }
                else if (QList[index].StandardAnswer == 'D')
                {
                    Helper.setChoiceLabelStandard(lbChD);
                }
                else
                {
                    Helper.setChoiceLabelError(lbChD);
                }
            }
            else
            {
                lbChD.Font = new Font("Verdana", 9F, FontStyle.Regular);
                lbChD.ForeColor = Color.Black;
            }
            // pbIsRight is shown for every revealed question. Only its image depends on whether
            // the answer matches.
            pbIsRight.Visible = true;
            // An unanswered question (0) never equals a letter answer, so it shows the "wrong"
            // image as well as the "not done" label.
            if (QList[index].StandardAnswer == QList[index].UserAnswer)
                pbIsRight.Image = Resources.right;
            else
                pbIsRight.Image = Resources.wrong;

            // 0 is the unanswered value, so only questions with no click get the "not done" label.
            if (QList[index].UserAnswer == 0)
                lblErrInfo.Visible = true;
            else
                lblErrInfo.Visible = false;
        }

        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = false;
        }

        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
        }

        private void richTextBox1_Enter(object sender, EventArgs e)
        {
            webContent.Focus();
        }

        /// <summary>
        /// timer1 has a 1000 ms interval. Each tick recomputes the elapsed time from startedDate
        /// rather than counting ticks, so a delayed tick does not make the clock drift.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Reads the clock once, so the duration and the label come from the same instant.
            var now = DateTime.Now;
            TimeSpan duration = now.Subtract(this.startedDate);
            // Only the Hours, Minutes and Seconds components are shown, so whole days are dropped.
            // For example, 3725 s shows as "01:02:05".
            string sTime = String.Format("{0}:{1}:{2}", duration.Hours.ToString("D2"),
                duration.Minutes.ToString("D2"), duration.Seconds.ToString("D2"));

            lblTime.Text = sTime;
        }

        /// <summary>
        /// Example with passages of 3 and 2 questions: from passage 0, question 2, Next loads
        /// passage 1, question 0. From passage 1, question 1, it changes nothing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // At the last question of a passage, Next moves to the next passage, which starts
            // again at its first question. At the last question of the last passage it does
            // nothing.
            if (this.currentQidIndex == QList.Count - 1)
            {
                if (this.currentPidIndex < PList.Count - 1)
                {
                    this.currentPidIndex++;
                    LoadPassage(this.currentPidIndex);
                }
            }
            else
            {
                this.currentQidIndex++;
                LoadTitle(this.currentQidIndex);
            }
            // Buttons are recomputed from the updated indexes after every move, including the
            // no-op case.
            setPreNextButtonStatus();
            // Moving to another question hides an open explanation so it cannot show under the
            // wrong question.
            ResetBtnDesc();
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // LoadPassage opens a passage at its first question, so going back across a passage
            // boundary then moves on to the previous passage's last question.
            if (this.currentQidIndex == 0)
            {
                if (this.currentPidIndex > 0)
                {
                    this.currentPidIndex--;
                    LoadPassage(this.currentPidIndex);
                    // LoadPassage has already shown question 0. This second load switches to the
                    // last question. For example, a passage of 4 questions lands on index 3.
                    this.currentQidIndex = QList.Count - 1;
                    LoadTitle(this.currentQidIndex);
                }
            }
            else
            {
                this.currentQidIndex--;
                LoadTitle(this.currentQidIndex);
            }
            setPreNextButtonStatus();
            ResetBtnDesc();
        }

        private void setPreNextButtonStatus()
        {
            // Example with passages of 3 and 2 questions: at passage 0, question 0, Pre is
            // disabled. At passage 1, question 1, Next is disabled. Anywhere else both are
            // enabled.
            if (this.currentQidIndex == 0 && this.currentPidIndex == 0)
                btnPre.Enabled = false;
            else btnPre.Enabled = true;

            // Next is disabled only at the last question of the last passage. Pre is disabled only
            // at the very first question.
            if (this.currentQidIndex == QList.Count - 1 && this.currentPidIndex == PList.Count - 1)
                btnNext.Enabled = false;
            else btnNext.Enabled = true;
        }

        /// <summary>
        /// Wired to the Click event of all four radio buttons. The answer is kept only in memory
        /// here and leaves this control through PList.
        /// </summary>
        private void SelectAnswer(object sender, EventArgs e)
        {
            var rdo = sender as RadioButton;
            // The radio Tags are the one-character strings "A".."D", so ToChar gives the same
            // letters that LoadTitle and ShowAnswer compare against.
            QList[this.currentQidIndex].UserAnswer = Convert.ToChar(rdo.Tag);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Exam and practice modes are checked separately, so only KS leaves the screen on
            // submit.
            if (examMode == ExamMode.KS)
            {
                // The clock stops before the confirm dialog opens, so the time shown is the time
                // at the moment of the click.
                this.endDate = DateTime.Now;
                timer1.Stop();
                timer1.Enabled = false;
                TimeSpan duration = this.endDate.Subtract(this.startedDate);
                // The dialog shows elapsed time in hours, minutes and seconds without
                // zero-padding. For example, 3725 s reads 1时2分5秒.
                var dlg = new ConfirmDialog();
                dlg.title = "提示";
                dlg.message = string.Format("本次测验共用时 {0}时{1}分{2}秒 ， 您确定执行提交吗？",
                    duration.Hours.ToString(), duration.Minutes.ToString(), duration.Seconds.ToString());
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    //提交动作
                    log.EndedDate = this.endDate;

                    //刷新父容器
                    var parent = this.Parent as Panel;
                    // Clearing removes this control from the parent. The replacement is added
                    // next, and this instance is disposed last, so nothing may use it afterwards.
                    parent.Controls.Clear();
                    // The result screen receives the same PList, answers included, and the same
                    // log object with its end time now set.
                    var confirm = new DXXL_Result2();
                    confirm.PList = PList;
                    confirm.connectStr = this.connectStr;
                    confirm.connectStr2 = this.connectStr2;
                    confirm.connectStr3 = this.connectStr3;
                    confirm.currentQgroup = currentQgroup;
                    confirm.log = log;
                    confirm.tranInfo = tranInfo;
                    confirm.wsAddress = wsAddress;
                    parent.Controls.Add(confirm);
                    confirm.Dock = DockStyle.Fill;
                    // base.Dispose() runs the Dispose override, which disposes components and with
                    // it both timers, because they were created with that container.
                    base.Dispose();
                }
                else
                {
                    //取消提交，继续计时
                    timer1.Start();
                }
            }
            // In practice mode this only marks the current question. Navigating away and back
            // restores the radio buttons through LoadTitle.
            if (examMode == ExamMode.XL)
            {
                //查看答案模式
                ShowAnswer(this.currentQidIndex);
            }
        }

        private void btnRemark_Click(object sender, EventArgs e)
        {
            // Tag is "1" (string) from the designer and 0 or 1 (int) after a click.
            // Convert.ToInt16 accepts both. 1 means set the flag, 0 means clear it.
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                case 0:
                    try
                    {
                        // The remark is removed from the connectStr database. If this throws, Tag
                        // and icon stay unchanged, so the next click retries the same action.
                        QList[this.currentQidIndex].delRemark(this.connectStr);
                        pbRemark.Visible = false;
                        (sender as Button).Text = "标识";
                        (sender as Button).Tag = 1;
                    }
                    catch (Exception ex)
                    {
                        // The error branch leaves the Tag untouched, so the button keeps offering
                        // the action that failed.
                        utilities.showMessage("错误", "在取消标识该题目时发生异常！" + "\n" + ex.Message);
                    }
                    break;
                case 1:
                    try
                    {
                        QList[this.currentQidIndex].setRemark(this.connectStr);
                        pbRemark.Visible = true;
                        (sender as Button).Text = "取消标识";
                        (sender as Button).Tag = 0;
                    }
                    catch (Exception ex)
                    {
                        utilities.showMessage("错误", "在标识该题目时发生异常！" + "\n" + ex.Message);
                    }
                    break;
            }
        }

        private void btnMemo_Click(object sender, EventArgs e)
        {
            // The memo dialog works on the current QInTest object and the connectStr database.
            // This control only reflects the dialog's result in pbMemo.
            var f = new FrmMemo();

            f.connectStr = this.connectStr;
            f.currentQ = QList[this.currentQidIndex];

            // Yes means a memo now exists and No means it was removed. Any other result leaves the
            // icon as it was.
            switch (f.ShowDialog())
            {
                case DialogResult.Yes:
                    pbMemo.Visible = true;
                    break;
                case DialogResult.No:
                    pbMemo.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The explanation is loaded from connectStr3 on each show, not cached. In exam answering
        /// mode this button is disabled by setButtonStatus.
        /// </summary>
        private void btnDesc_Click(object sender, EventArgs e)
        {
            // Tag 1 shows the explanation and Tag 0 hides it. Each click flips the Tag.
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                case 1:
                    webMemo.DocumentText = QList[this.currentQidIndex].getJiXi(this.connectStr3);
                    btnDesc.Text = "隐藏解析";
                    btnDesc.Tag = 0;
                    break;
                case 0:
                    webMemo.DocumentText = Helper.EmptyContent;
                    btnDesc.Text = "查看解析";
                    btnDesc.Tag = 1;
                    break;
            }
        }

        /// <summary>
        /// Tag 1 opens the translation pane, Tag 0 collapses it. LoadPassage resets the Tag to 1
        /// for every new passage.
        /// </summary>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                case 1:
                    splitContainer1.Panel2Collapsed = false;
                    // Splits the width evenly after the 3-pixel splitter. For example, (733 - 3) /
                    // 2 = 365 for each pane.
                    splitContainer1.SplitterDistance = (splitContainer1.Width - 3) / 2;
                    // Fixing the splitter keeps the even split chosen above until the pane is
                    // collapsed again.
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

        /// <summary>
        /// Called after each Pre/Next. It acts only when the explanation is currently shown, Tag 0.
        /// </summary>
        private void ResetBtnDesc()
        {
            // Comparing ToString() matches both the string "0" and the int 0 stored in Tag.
            if (btnDesc.Tag.ToString() == "0")
            {
                webMemo.DocumentText =Helper.EmptyContent;
                btnDesc.Text = "查看解析";
                btnDesc.Tag = 1;
            }
        }

        /// <summary>
        /// timer2 fires every 10000 ms, so the progress log's end time is saved about every 10 s.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // timer2 is started only after log.initLog, in initTimer, so every tick updates a log
            // that has already been initialised.
            updateLogtmp();
        }

        /// <summary>
        /// Used both by the periodic tick and by the return button's final write. Both paths set
        /// EndedDate to the current time before saving.
        /// </summary>
        private void updateLogtmp()
        {
            // A failed save is ignored, so timer2 keeps firing and the next tick tries again.
            this.log.EndedDate = DateTime.Now;
            try
            {
                this.log.updateLogTmp(this.connectStr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The return button stops the clock before asking. On OK it stops timer2 and writes one
        /// last update, so no later tick changes the log. It then swaps in the catalogue or
        /// study-plan screen according to tranInfo.transType.
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {
            // The same elapsed-time dialog as submit, but confirming here leaves for the catalogue
            // or plan screen instead of the result screen.
            endDate = DateTime.Now;
            timer1.Stop();
            timer1.Enabled = false;
            TimeSpan duration = this.endDate.Subtract(this.startedDate);
            var dlg = new ConfirmDialog();
            dlg.title = "提示";
            dlg.message = string.Format("本次测验共用时 {0}时{1}分{2}秒 ， 您确定要退出吗？",
                duration.Hours.ToString(), duration.Minutes.ToString(), duration.Seconds.ToString());
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                log.EndedDate = this.endDate;
                this.timer2.Stop();
                // This final write replaces EndedDate with the current time, which is a moment
                // after the endDate assigned just above.
                updateLogtmp();
                var parent = this.Parent as Panel;
                // Clearing happens before the switch. For a transType other than DXXL or XXJH the
                // parent Panel is left empty and this control is not disposed.
                parent.Controls.Clear();
                switch (tranInfo.transType)
                {
                    case transitType.DXXL:
                        var f = new DXXL_Catalog();
                        f.connectStr = connectStr;
                        f.connectStr2 = connectStr2;
                        f.connectStr3 = connectStr3;
                        f.wsAddress = wsAddress;
                        parent.Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        base.Dispose();
                        break;
                    case transitType.XXJH:
                        var f2 = new XXJH.Plan();
                        f2.connectStr = connectStr;
                        f2.connectStr2 = connectStr2;
                        f2.connectStr3 = connectStr3;
                        // The plan screen is opened in "Return" mode with the day counts carried
                        // in tranInfo.
                        f2.mode = "Return";
                        f2.days = tranInfo.xxjhDays;
                        f2.remainDays = tranInfo.xxjhRemainDays;
                        parent.Controls.Add(f2);
                        f2.Dock = DockStyle.Fill;
                        base.Dispose();
                        break;
                }
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Container that owns timer1, timer2 and toolTip1, so disposing it disposes those
        /// components.
        /// </summary>
        private IContainer components = null;

        private Panel pnlJX;
        private Panel pnlBottom;
        private Panel panel11;
        /// <summary>
        /// Bottom explanation area. It holds Helper.EmptyContent or the text from getJiXi.
        /// </summary>
        private WebBrowser webMemo;
        private Panel panel7;
        private Label label4;
        private Panel panel1;
        private Panel pnlMain;
        private Panel panel6;
        private Panel panel8;
        private Panel panel10;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Left pane of splitContainer1. It shows the header line followed by the passage HTML.
        /// </summary>
        private WebBrowser webContent;
        /// <summary>
        /// Right pane, Panel2 of splitContainer1, collapsed until btnTrans opens it.
        /// </summary>
        private WebBrowser webTrans;
        private Panel panel9;
        private Label label2;
        private Panel panel2;
        private Panel panel4;
        private Panel pnlXX;
        private Label lbChD;
        /// <summary>
        /// Each choice radio carries its letter in Tag ("A" to "D"), which SelectAnswer turns into
        /// UserAnswer.
        /// </summary>
        private CSharpWin.RadioButtonEx rbD;
        private Label lblTitle;
        private Label lbChC;
        private Label lbChB;
        private Label lbChA;
        private CSharpWin.RadioButtonEx rbC;
        private CSharpWin.RadioButtonEx rbB;
        private CSharpWin.RadioButtonEx rbA;
        private Panel panel3;
        private Label label3;
        private Panel pnlToolBtn;
        private Panel panel17;
        private Label lblErrInfo;
        private PictureBox pbIsRight;
        private PictureBox pbSound;
        private PictureBox pbMemo;
        private PictureBox pbRemark;
        private Panel panel14;
        private CSharpWin.ButtonEx btnTrans;
        private CSharpWin.ButtonEx btnDesc;
        private CSharpWin.ButtonEx btnRemark;
        private CSharpWin.ButtonEx btnMemo;
        private CSharpWin.ButtonEx btnSubmit;
        private CSharpWin.ButtonEx btnNext;
        private CSharpWin.ButtonEx btnPre;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Panel panel13;
        /// <summary>
        /// Holds the running clock. It is visible only in exam newdo/redo.
        /// </summary>
        private Panel pnlTime;
        private Label lblTime;
        private Label label1;
        private PictureBox pictureBox1;
        private Label label11;
        /// <summary>
        /// Designer-enabled with a 1000 ms interval, so it starts ticking as soon as the control is
        /// created.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private PictureBox picInfo;
        private PictureBox pictureBox3;
        private ToolTip toolTip1;
        /// <summary>
        /// Holds the return button. It is shown in exam review and in practice mode, and hidden
        /// while an exam is being answered.
        /// </summary>
        private Panel pnlReturn;
        private CSharpWin.ButtonEx buttonEx1;
        /// <summary>
        /// 10000 ms interval, not enabled by the designer, so it runs only after initTimer starts
        /// it.
        /// </summary>
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// Base Dispose(bool) runs after the components are released, whether called by the
        /// framework or through base.Dispose() in the submit and return handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides sizes and docking, it wires every button and radio Click
        /// handler, sets the radio and toggle Tags, and gives the two timers their intervals.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(ReadingTestControl));
            this.pnlJX = new Panel();
            this.pnlBottom = new Panel();
            this.panel11 = new Panel();
            this.webMemo = new WebBrowser();
            this.panel7 = new Panel();
            this.label4 = new Label();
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
            this.lblTitle = new Label();
            this.lbChC = new Label();
            this.lbChB = new Label();
            this.lbChA = new Label();
            this.panel3 = new Panel();
            this.label3 = new Label();
            this.pnlToolBtn = new Panel();
            this.panel17 = new Panel();
            this.lblErrInfo = new Label();
            this.pbIsRight = new PictureBox();
            this.pbSound = new PictureBox();
            this.pbMemo = new PictureBox();
            this.pbRemark = new PictureBox();
            this.panel14 = new Panel();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel13 = new Panel();
            this.picInfo = new PictureBox();
            this.pnlTime = new Panel();
            this.pictureBox3 = new PictureBox();
            this.lblTime = new Label();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label11 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.rbD = new CSharpWin.RadioButtonEx();
            this.rbC = new CSharpWin.RadioButtonEx();
            this.rbB = new CSharpWin.RadioButtonEx();
            this.rbA = new CSharpWin.RadioButtonEx();
            this.btnTrans = new CSharpWin.ButtonEx();
            this.btnDesc = new CSharpWin.ButtonEx();
            this.btnRemark = new CSharpWin.ButtonEx();
            this.btnMemo = new CSharpWin.ButtonEx();
            this.btnSubmit = new CSharpWin.ButtonEx();
            this.btnNext = new CSharpWin.ButtonEx();
            this.btnPre = new CSharpWin.ButtonEx();
            this.pnlReturn = new Panel();
            this.buttonEx1 = new CSharpWin.ButtonEx();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlJX.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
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
            this.panel17.SuspendLayout();
            ((ISupportInitialize)(this.pbIsRight)).BeginInit();
            ((ISupportInitialize)(this.pbSound)).BeginInit();
            ((ISupportInitialize)(this.pbMemo)).BeginInit();
            ((ISupportInitialize)(this.pbRemark)).BeginInit();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            ((ISupportInitialize)(this.picInfo)).BeginInit();
            this.pnlTime.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlReturn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlJX
            // 
            this.pnlJX.Controls.Add(this.pnlBottom);
            this.pnlJX.Dock = DockStyle.Bottom;
            this.pnlJX.Location = new Point(11, 520);
            this.pnlJX.Name = "pnlJX";
            this.pnlJX.Padding = new Padding(5);
            this.pnlJX.Size = new Size(816, 93);
            this.pnlJX.TabIndex = 11;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.Chocolate;
            this.pnlBottom.Controls.Add(this.panel11);
            this.pnlBottom.Controls.Add(this.panel7);
            this.pnlBottom.Dock = DockStyle.Fill;
            this.pnlBottom.Location = new Point(5, 5);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(806, 83);
            this.pnlBottom.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.webMemo);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Location = new Point(62, 0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new Padding(3);
            this.panel11.Size = new Size(744, 83);
            this.panel11.TabIndex = 1;
            // 
            // webMemo
            // 
            this.webMemo.Dock = DockStyle.Fill;
            this.webMemo.Location = new Point(3, 3);
            this.webMemo.MinimumSize = new Size(20, 20);
            this.webMemo.Name = "webMemo";
            this.webMemo.Size = new Size(738, 77);
            this.webMemo.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label4);
            this.panel7.Dock = DockStyle.Left;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(62, 83);
            this.panel7.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(62, 83);
            this.label4.TabIndex = 1;
            this.label4.Text = "解\r\n析";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.pnlMain);
            this.panel1.Controls.Add(this.pnlToolBtn);
            this.panel1.Controls.Add(this.pnlJX);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(10);
            this.panel1.Size = new Size(838, 624);
            this.panel1.TabIndex = 17;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panel6);
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(11, 11);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(5);
            this.pnlMain.Size = new Size(816, 478);
            this.pnlMain.TabIndex = 13;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.Transparent;
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(5, 5);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new Padding(0, 0, 0, 5);
            this.panel6.Size = new Size(806, 332);
            this.panel6.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.DodgerBlue;
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(806, 327);
            this.panel8.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.splitContainer1);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Location = new Point(67, 0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new Padding(3);
            this.panel10.Size = new Size(739, 327);
            this.panel10.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.webContent);
            this.splitContainer1.Panel2.Controls.Add(this.webTrans);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new Size(733, 321);
            this.splitContainer1.SplitterDistance = 243;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 1;
            // 
            // webContent
            // 
            this.webContent.Dock = DockStyle.Fill;
            this.webContent.Location = new Point(0, 0);
            this.webContent.MinimumSize = new Size(20, 20);
            this.webContent.Name = "webContent";
            this.webContent.Size = new Size(733, 321);
            this.webContent.TabIndex = 0;
            // 
            // webTrans
            // 
            this.webTrans.Dock = DockStyle.Fill;
            this.webTrans.Location = new Point(0, 0);
            this.webTrans.MinimumSize = new Size(20, 20);
            this.webTrans.Name = "webTrans";
            this.webTrans.Size = new Size(96, 100);
            this.webTrans.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label2);
            this.panel9.Dock = DockStyle.Left;
            this.panel9.Location = new Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(67, 327);
            this.panel9.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 327);
            this.label2.TabIndex = 0;
            this.label2.Text = "题\r\n目\r\n内\r\n容";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.DarkSalmon;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(5, 337);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(806, 136);
            this.panel2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pnlXX);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(67, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(3);
            this.panel4.Size = new Size(739, 136);
            this.panel4.TabIndex = 1;
            // 
            // pnlXX
            // 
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
            this.pnlXX.Size = new Size(733, 130);
            this.pnlXX.TabIndex = 0;
            // 
            // lbChD
            // 
            this.lbChD.AutoSize = true;
            this.lbChD.Location = new Point(25, 102);
            this.lbChD.Name = "lbChD";
            this.lbChD.Size = new Size(23, 12);
            this.lbChD.TabIndex = 19;
            this.lbChD.Text = "[D]";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Verdana", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new Padding(10, 10, 0, 0);
            this.lblTitle.Size = new Size(733, 30);
            this.lblTitle.TabIndex = 15;
            this.lblTitle.Text = "label9";
            // 
            // lbChC
            // 
            this.lbChC.AutoSize = true;
            this.lbChC.Location = new Point(25, 81);
            this.lbChC.Name = "lbChC";
            this.lbChC.Size = new Size(23, 12);
            this.lbChC.TabIndex = 14;
            this.lbChC.Text = "[C]";
            // 
            // lbChB
            // 
            this.lbChB.AutoSize = true;
            this.lbChB.Location = new Point(25, 60);
            this.lbChB.Name = "lbChB";
            this.lbChB.Size = new Size(23, 12);
            this.lbChB.TabIndex = 13;
            this.lbChB.Text = "[B]";
            // 
            // lbChA
            // 
            this.lbChA.AutoSize = true;
            this.lbChA.Location = new Point(25, 39);
            this.lbChA.Name = "lbChA";
            this.lbChA.Size = new Size(23, 12);
            this.lbChA.TabIndex = 12;
            this.lbChA.Text = "[A]";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(67, 136);
            this.panel3.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 136);
            this.label3.TabIndex = 1;
            this.label3.Text = "选\r\n项";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlToolBtn
            // 
            this.pnlToolBtn.BackColor = Color.Transparent;
            this.pnlToolBtn.Controls.Add(this.panel17);
            this.pnlToolBtn.Controls.Add(this.panel14);
            this.pnlToolBtn.Dock = DockStyle.Bottom;
            this.pnlToolBtn.Location = new Point(11, 489);
            this.pnlToolBtn.Name = "pnlToolBtn";
            this.pnlToolBtn.Padding = new Padding(5, 0, 5, 0);
            this.pnlToolBtn.Size = new Size(816, 31);
            this.pnlToolBtn.TabIndex = 12;
            // 
            // panel17
            // 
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
            // 
            // lblErrInfo
            // 
            this.lblErrInfo.Dock = DockStyle.Left;
            this.lblErrInfo.Location = new Point(132, 3);
            this.lblErrInfo.Name = "lblErrInfo";
            this.lblErrInfo.Size = new Size(78, 25);
            this.lblErrInfo.TabIndex = 6;
            this.lblErrInfo.Text = "此题未做";
            this.lblErrInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.lblErrInfo.Visible = false;
            // 
            // pbIsRight
            // 
            this.pbIsRight.Dock = DockStyle.Left;
            this.pbIsRight.Image = ((Image)(resources.GetObject("pbIsRight.Image")));
            this.pbIsRight.Location = new Point(102, 3);
            this.pbIsRight.Name = "pbIsRight";
            this.pbIsRight.Size = new Size(30, 25);
            this.pbIsRight.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbIsRight.TabIndex = 2;
            this.pbIsRight.TabStop = false;
            this.pbIsRight.Visible = false;
            // 
            // pbSound
            // 
            this.pbSound.Dock = DockStyle.Left;
            this.pbSound.Image = ((Image)(resources.GetObject("pbSound.Image")));
            this.pbSound.Location = new Point(70, 3);
            this.pbSound.Name = "pbSound";
            this.pbSound.Size = new Size(32, 25);
            this.pbSound.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbSound.TabIndex = 3;
            this.pbSound.TabStop = false;
            this.pbSound.Visible = false;
            // 
            // pbMemo
            // 
            this.pbMemo.Dock = DockStyle.Left;
            this.pbMemo.Image = ((Image)(resources.GetObject("pbMemo.Image")));
            this.pbMemo.Location = new Point(40, 3);
            this.pbMemo.Name = "pbMemo";
            this.pbMemo.Size = new Size(30, 25);
            this.pbMemo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbMemo.TabIndex = 0;
            this.pbMemo.TabStop = false;
            this.pbMemo.Visible = false;
            // 
            // pbRemark
            // 
            this.pbRemark.Dock = DockStyle.Left;
            this.pbRemark.Image = ((Image)(resources.GetObject("pbRemark.Image")));
            this.pbRemark.Location = new Point(10, 3);
            this.pbRemark.Name = "pbRemark";
            this.pbRemark.Padding = new Padding(0, 0, 5, 0);
            this.pbRemark.Size = new Size(30, 25);
            this.pbRemark.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbRemark.TabIndex = 1;
            this.pbRemark.TabStop = false;
            this.pbRemark.Visible = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.btnTrans);
            this.panel14.Controls.Add(this.btnDesc);
            this.panel14.Controls.Add(this.btnRemark);
            this.panel14.Controls.Add(this.btnMemo);
            this.panel14.Controls.Add(this.btnSubmit);
            this.panel14.Controls.Add(this.btnNext);
            this.panel14.Controls.Add(this.btnPre);
            this.panel14.Dock = DockStyle.Right;
            this.panel14.Location = new Point(346, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(465, 31);
            this.panel14.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.BackColor = Color.FromArgb(201, 210, 217);
            this.label8.Dock = DockStyle.Right;
            this.label8.Location = new Point(827, 11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(1, 602);
            this.label8.TabIndex = 9;
            this.label8.Text = "label8";
            // 
            // label7
            // 
            this.label7.BackColor = Color.FromArgb(201, 210, 217);
            this.label7.Dock = DockStyle.Bottom;
            this.label7.Location = new Point(11, 613);
            this.label7.Name = "label7";
            this.label7.Size = new Size(817, 1);
            this.label7.TabIndex = 8;
            this.label7.Text = "label7";
            // 
            // label6
            // 
            this.label6.BackColor = Color.FromArgb(201, 210, 217);
            this.label6.Dock = DockStyle.Left;
            this.label6.Location = new Point(10, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(1, 603);
            this.label6.TabIndex = 7;
            this.label6.Text = "label6";
            // 
            // label5
            // 
            this.label5.BackColor = Color.FromArgb(201, 210, 217);
            this.label5.Dock = DockStyle.Top;
            this.label5.Location = new Point(10, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(818, 1);
            this.label5.TabIndex = 6;
            this.label5.Text = "label5";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // panel13
            // 
            this.panel13.BackgroundImage = ((Image)(resources.GetObject("panel13.BackgroundImage")));
            this.panel13.Controls.Add(this.pnlReturn);
            this.panel13.Controls.Add(this.picInfo);
            this.panel13.Controls.Add(this.pnlTime);
            this.panel13.Controls.Add(this.label1);
            this.panel13.Controls.Add(this.pictureBox1);
            this.panel13.Controls.Add(this.label11);
            this.panel13.Dock = DockStyle.Top;
            this.panel13.Location = new Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new Padding(2, 0, 0, 0);
            this.panel13.Size = new Size(838, 37);
            this.panel13.TabIndex = 15;
            // 
            // picInfo
            // 
            this.picInfo.Image = ((Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.Location = new Point(213, 8);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new Size(24, 24);
            this.picInfo.TabIndex = 6;
            this.picInfo.TabStop = false;
            // 
            // pnlTime
            // 
            this.pnlTime.Controls.Add(this.pictureBox3);
            this.pnlTime.Controls.Add(this.lblTime);
            this.pnlTime.Dock = DockStyle.Right;
            this.pnlTime.Location = new Point(705, 0);
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.Size = new Size(133, 36);
            this.pnlTime.TabIndex = 4;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(24, 8);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(24, 24);
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.ForeColor = Color.Red;
            this.lblTime.Location = new Point(54, 8);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(64, 21);
            this.lblTime.TabIndex = 3;
            this.lblTime.Text = "label12";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(35, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(172, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "单项训练——阅读理解";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(14, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(15, 14);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label11
            // 
            this.label11.BackColor = Color.FromArgb(201, 210, 217);
            this.label11.Dock = DockStyle.Bottom;
            this.label11.Location = new Point(2, 36);
            this.label11.Name = "label11";
            this.label11.Size = new Size(836, 1);
            this.label11.TabIndex = 0;
            this.label11.Text = "label11";
            // 
            // rbD
            // 
            this.rbD.AutoSize = true;
            this.rbD.BaseColor = Color.FromArgb(51, 161, 224);
            this.rbD.Font = new Font("SimSun", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbD.Location = new Point(11, 101);
            this.rbD.Name = "rbD";
            this.rbD.Size = new Size(14, 13);
            this.rbD.TabIndex = 16;
            this.rbD.TabStop = true;
            this.rbD.Tag = "D";
            this.rbD.UseVisualStyleBackColor = true;
            this.rbD.Click += new EventHandler(this.SelectAnswer);
            // 
            // rbC
            // 
            this.rbC.AutoSize = true;
            this.rbC.BaseColor = Color.FromArgb(51, 161, 224);
            this.rbC.Font = new Font("SimSun", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbC.Location = new Point(11, 80);
            this.rbC.Name = "rbC";
            this.rbC.Size = new Size(14, 13);
            this.rbC.TabIndex = 10;
            this.rbC.TabStop = true;
            this.rbC.Tag = "C";
            this.rbC.UseVisualStyleBackColor = true;
            this.rbC.Click += new EventHandler(this.SelectAnswer);
            // 
            // rbB
            // 
            this.rbB.AutoSize = true;
            this.rbB.BaseColor = Color.FromArgb(51, 161, 224);
            this.rbB.Font = new Font("SimSun", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbB.Location = new Point(11, 59);
            this.rbB.Name = "rbB";
            this.rbB.Size = new Size(14, 13);
            this.rbB.TabIndex = 9;
            this.rbB.TabStop = true;
            this.rbB.Tag = "B";
            this.rbB.UseVisualStyleBackColor = true;
            this.rbB.Click += new EventHandler(this.SelectAnswer);
            // 
            // rbA
            // 
            this.rbA.AutoSize = true;
            this.rbA.BaseColor = Color.FromArgb(51, 161, 224);
            this.rbA.Font = new Font("SimSun", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbA.Location = new Point(11, 38);
            this.rbA.Name = "rbA";
            this.rbA.Size = new Size(14, 13);
            this.rbA.TabIndex = 8;
            this.rbA.TabStop = true;
            this.rbA.Tag = "A";
            this.rbA.UseVisualStyleBackColor = true;
            this.rbA.Click += new EventHandler(this.SelectAnswer);
            // 
            // btnTrans
            // 
            this.btnTrans.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnTrans.ForeColor = Color.White;
            this.btnTrans.Location = new Point(402, 3);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new Size(60, 23);
            this.btnTrans.TabIndex = 22;
            this.btnTrans.Tag = "1";
            this.btnTrans.Text = "全文翻译";
            this.btnTrans.UseVisualStyleBackColor = true;
            this.btnTrans.Click += new EventHandler(this.btnTrans_Click);
            // 
            // btnDesc
            // 
            this.btnDesc.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnDesc.ForeColor = Color.White;
            this.btnDesc.Location = new Point(336, 3);
            this.btnDesc.Name = "btnDesc";
            this.btnDesc.Size = new Size(60, 23);
            this.btnDesc.TabIndex = 21;
            this.btnDesc.Tag = "1";
            this.btnDesc.Text = "查看解析";
            this.btnDesc.UseVisualStyleBackColor = true;
            this.btnDesc.Click += new EventHandler(this.btnDesc_Click);
            // 
            // btnRemark
            // 
            this.btnRemark.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnRemark.ForeColor = Color.White;
            this.btnRemark.Location = new Point(270, 3);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new Size(60, 23);
            this.btnRemark.TabIndex = 20;
            this.btnRemark.Tag = "1";
            this.btnRemark.Text = "标记";
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new EventHandler(this.btnRemark_Click);
            // 
            // btnMemo
            // 
            this.btnMemo.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnMemo.ForeColor = Color.White;
            this.btnMemo.Location = new Point(204, 3);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new Size(60, 23);
            this.btnMemo.TabIndex = 19;
            this.btnMemo.Text = "备注";
            this.btnMemo.UseVisualStyleBackColor = true;
            this.btnMemo.Click += new EventHandler(this.btnMemo_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnSubmit.ForeColor = Color.White;
            this.btnSubmit.Location = new Point(138, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(60, 23);
            this.btnSubmit.TabIndex = 18;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // btnNext
            // 
            this.btnNext.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnNext.ForeColor = Color.White;
            this.btnNext.Location = new Point(72, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(60, 23);
            this.btnNext.TabIndex = 17;
            this.btnNext.Text = "下一题";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.BaseColor = Color.FromArgb(24, 119, 179);
            this.btnPre.ForeColor = Color.White;
            this.btnPre.Location = new Point(6, 3);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new Size(60, 23);
            this.btnPre.TabIndex = 16;
            this.btnPre.Text = "上一题";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            // 
            // pnlReturn
            // 
            this.pnlReturn.Controls.Add(this.buttonEx1);
            this.pnlReturn.Dock = DockStyle.Right;
            this.pnlReturn.Location = new Point(572, 0);
            this.pnlReturn.Name = "pnlReturn";
            this.pnlReturn.Size = new Size(133, 36);
            this.pnlReturn.TabIndex = 8;
            // 
            // buttonEx1
            // 
            this.buttonEx1.BaseColor = Color.YellowGreen;
            this.buttonEx1.Location = new Point(51, 6);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new Size(65, 25);
            this.buttonEx1.TabIndex = 0;
            this.buttonEx1.Text = "返回";
            this.buttonEx1.UseVisualStyleBackColor = true;
            this.buttonEx1.Click += new EventHandler(this.buttonEx1_Click);
            // 
            // timer2
            // 
            this.timer2.Interval = 10000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // ReadingTestControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel13);
            this.Name = "ReadingTestControl";
            this.Size = new Size(838, 661);
            this.Load += new EventHandler(this.ReadingTestControl_Load);
            this.pnlJX.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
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
            this.panel17.ResumeLayout(false);
            ((ISupportInitialize)(this.pbIsRight)).EndInit();
            ((ISupportInitialize)(this.pbSound)).EndInit();
            ((ISupportInitialize)(this.pbMemo)).EndInit();
            ((ISupportInitialize)(this.pbRemark)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((ISupportInitialize)(this.picInfo)).EndInit();
            this.pnlTime.ResumeLayout(false);
            this.pnlTime.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlReturn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
