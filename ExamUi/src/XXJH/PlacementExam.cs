/*
 * Hosts one question-type panel at a time in pnlContent and hands each the shared paper, the three
 * connection strings, the exam mode and the test mode. On load it makes sure the paper's parts are
 * loaded, shows the first question type, and then either starts the elapsed-time counter or, in
 * ExamMode.XL, hides the timer and the submit button. The six type buttons and the jump-by-number
 * box choose a panel and its starting indices, and the old panel is disposed before each switch.
 * Submitting or exiting builds an ExamLog from the recorded times, replaces this control in its
 * parent Panel with a follow-up control, and disposes it.
 */
using System;
using System.Windows.Forms;

using CommonLib;
using CommonCtrlEx;
using CSharpWin;

namespace XXJH
{
    public partial class PlacementExam : UserControl
    {
        #region 定义及属性

        
        /// <summary>
        /// Forwarded unchanged, together with the two below, to every child panel, dialog and
        /// follow-up control this class creates.
        /// </summary>
        public string connectStr { get; set; }
        public string connectStr2 { get; set; }
        public string connectStr3 { get; set; }

        public int PaperID { get; set; } // 试卷编号

        public TestMode mode { get; set; } // 测试模式：做题、重做、查看

        public ExamMode ExamMode { get; set; } // 模式：考试、练习

        /// <summary>
        /// Shared by reference with every child panel; PlacementExam_Load dereferences it, so it
        /// must be assigned before the control loads.
        /// </summary>
        public Paper currentPaper { get; set; }
        
        /// <summary>
        /// Assigned only by initTimer in redo or newdo mode.
        /// </summary>
        DateTime startedDate; // 试题开始时间点
        /// <summary>
        /// Advanced by the timer, not read from the clock, so it is startedDate plus one second per
        /// tick.
        /// </summary>
        DateTime tmpDate; // 当前时间点
        DateTime endDate; // 试题结束时间点
        /// <summary>
        /// Read only when submitting, where it is passed to TestStep2.
        /// </summary>
        public DateTime destDate { get; set; }


        #endregion

        #region 构造函数

        /// <summary>
        /// The public properties are assigned by the caller after construction; nothing here reads
        /// them, so they only need to be set before Load fires.
        /// </summary>
        public PlacementExam()
        {
            InitializeComponent();
        }

        #endregion

        #region 辅助函数

        // 清空 pnlContent 中的所有控件
        private void ClearPnlContent()
        {
            // Assumes pnlContent holds at most one child and that it is a UserControl; only the
            // first child is disposed, and the cast throws for any other control type.
            if (this.pnlContent.Controls.Count > 0)
            {
                UserControl uc = (UserControl)this.pnlContent.Controls[0];
                uc.Dispose();
                uc = null;
                this.pnlContent.Controls.Clear();
            }
        }

        // 启动计时器
        private void initTimer()
        {
            // redo and newdo are timed; review hides the time label and keeps the timer off;
            // any other value changes nothing.
            switch (this.mode)
            {
                case TestMode.redo:
                case TestMode.newdo:
                    startedDate = DateTime.Now;
                    tmpDate = startedDate;
                    this.lblTime.Text = "00:00:00";
                    this.timer1.Enabled = true;
                    this.timer1.Start();
                    break;
                case TestMode.review:
                    this.lblTime.Visible = false;
                    timer1.Stop();
                    timer1.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        // 计时器计时
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The time shown is the number of ticks since start, not wall-clock time. For example,
            // 3725 ticks give a TimeSpan of 1:02:05, shown as "01:02:05". ts.Hours is only the
            // hours component, so at 25 hours the label shows "01".
            tmpDate = tmpDate.AddSeconds(1);
            TimeSpan ts = tmpDate.Subtract(startedDate);
            this.lblTime.Text = string.Format("{0}:{1}:{2}", ts.Hours.ToString("D2"), ts.Minutes.ToString("D2"), ts.Seconds.ToString("D2"));
        }

        #endregion

        #region 事件响应函数

        // 载入
        private void PlacementExam_Load(object sender, EventArgs e)
        {
            try
            {
                // Parts are loaded lazily through connectStr3; a paper whose parts are already
                // loaded is reused as is.
                if (currentPaper.PaperParts == null)
                {
                    currentPaper.initPaperParts(connectStr3);
                }
                // Runs before the timer is started, so an exception while building the first panel
                // skips initTimer and leaves the counter stopped.
                this.btnQ1_Click(null, null);//显示第1题
                // In XL mode the counter and the submit button are hidden, which leaves exit as
                // the only way out.
                if (this.ExamMode != ExamMode.XL)
                {
                    initTimer();//启动摸底考试计时器
                }
                else
                {
                    lblTime.Visible = false;
                    timer1.Enabled = false;
                    this.btnFinishExam.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from loading parts, building the first panel or starting the timer
                // ends up here; the control stays in whatever state it had reached.
                MessageDialog frmDlg0 = new MessageDialog();
                frmDlg0.message = "在加载题目时发生异常：\n" + ex.Message;
                frmDlg0.ShowDialog();
            }
        }

        // 显示第1类题目
        private void btnQ1_Click(object sender, EventArgs e)
        {
            // Each type button opens its section at index zero; only the jump-by-number handler
            // passes other indices.
            ShowQ1(0);
        }

        private void ShowQ1(int currentIndex)
        {
            ClearPnlContent();
            ExamUi.VocabularyQuestionPanel ks_q1 = new ExamUi.VocabularyQuestionPanel();
            ks_q1.currentPaper = this.currentPaper;
            ks_q1.connectStr = this.connectStr;
            ks_q1.connectStr2 = this.connectStr2;
            ks_q1.connectStr3 = this.connectStr3;
            ks_q1.examMode = this.ExamMode;
            ks_q1.mode = this.mode;
            // Zero-based index of the question within the vocabulary section, which has one index
            // only, unlike the other types.
            ks_q1.currentQidIndex = currentIndex;
            this.pnlContent.Controls.Add(ks_q1);
            ks_q1.Dock = DockStyle.Fill;
        }

        // 显示第2类题目
        private void btnQ2_Click(object sender, EventArgs e)
        {
            ShowQ2(0, 0);
        }

        /// <summary>
        /// Takes a zero-based passage index and a zero-based question index within that passage.
        /// </summary>
        private void ShowQ2(int currentPIndex, int currentQIndex)
        {
            ClearPnlContent();
            ExamUi.ReadingExamControl ks_q2 = new ExamUi.ReadingExamControl();
            ks_q2.currentPaper = this.currentPaper;
            ks_q2.connectStr = this.connectStr;
            ks_q2.connectStr2 = this.connectStr2;
            ks_q2.connectStr3 = this.connectStr3;
            ks_q2.examMode = this.ExamMode;
            ks_q2.mode = this.mode;
            ks_q2.currentPidIndex = currentPIndex;
            ks_q2.currentQidIndex = currentQIndex;
            this.pnlContent.Controls.Add(ks_q2);
            ks_q2.Dock = DockStyle.Fill;
        }

        // 显示第3类题目
        private void btnQ3_Click(object sender, EventArgs e)
        {
            ShowQ3(0, 0);
        }

        private void ShowQ3(int currentPIndex, int currentQIndex)
        {
            ClearPnlContent();
            ExamUi.PassageQuestionPanel ks_q3 = new ExamUi.PassageQuestionPanel();
            ks_q3.currentPaper = this.currentPaper;
            ks_q3.connectStr = this.connectStr;
            ks_q3.connectStr2 = this.connectStr2;
            ks_q3.connectStr3 = this.connectStr3;
            ks_q3.examMode = this.ExamMode;
            // This panel receives the test mode through a property named TestMode, not mode.
            ks_q3.TestMode = this.mode;
            ks_q3.currentPidIndex = currentPIndex;
            ks_q3.currentQidIndex = currentQIndex;
            this.pnlContent.Controls.Add(ks_q3);
            ks_q3.Dock = DockStyle.Fill;
        }

        // 显示第4类题目
        private void btnQ4_Click(object sender, EventArgs e)
        {
            ShowQ4(0, 0);
        }

        private void ShowQ4(int currentPIndex, int currentQIndex)
        {
            ClearPnlContent();
            // Reading comprehension is the only type the jump handler opens beyond the first
            // passage.
            ExamUi.ReadingExamControl2 ks_q4 = new ExamUi.ReadingExamControl2();
            ks_q4.currentPaper = this.currentPaper;
            ks_q4.connectStr = this.connectStr;
            ks_q4.connectStr2 = this.connectStr2;
            ks_q4.connectStr3 = this.connectStr3;
            ks_q4.examMode = this.ExamMode;
            ks_q4.mode = this.mode;
            ks_q4.currentPidIndex = currentPIndex;
            ks_q4.currentQidIndex = currentQIndex;
            this.pnlContent.Controls.Add(ks_q4);
            ks_q4.Dock = DockStyle.Fill;
        }

        // 显示第5类题目
        private void btnQ5_Click(object sender, EventArgs e)
        {
            ShowQ5(0, 0);
        }

        private void ShowQ5(int currentPIndex, int currentQIndex)
        {
            ClearPnlContent();
            ExamUi.ClozeQuestionControl ks_q5 = new ExamUi.ClozeQuestionControl();
            ks_q5.currentPaper = this.currentPaper;
            ks_q5.connectStr = this.connectStr;
            ks_q5.connectStr2 = this.connectStr2;
            ks_q5.connectStr3 = this.connectStr3;
            ks_q5.examMode = this.ExamMode;
            ks_q5.mode = this.mode;
            ks_q5.currentPidIndex = currentPIndex;
            ks_q5.currentQidIndex = currentQIndex;
            this.pnlContent.Controls.Add(ks_q5);
            ks_q5.Dock = DockStyle.Fill;
        }

        // 显示第6类题目
        private void btnQ6_Click(object sender, EventArgs e)
        {
            ShowQ6(0, 0);
        }

        private void ShowQ6(int currentPIndex, int currentQIndex)
        {
            ClearPnlContent();
            ExamUi.ClozeQuestionControl2 ks_q6 = new ExamUi.ClozeQuestionControl2();
            ks_q6.currentPaper = this.currentPaper;
            ks_q6.connectStr = this.connectStr;
            ks_q6.connectStr2 = this.connectStr2;
            ks_q6.connectStr3 = this.connectStr3;
            ks_q6.examMode = this.ExamMode;
            ks_q6.mode = this.mode;
            ks_q6.currentPidIndex = currentPIndex;
            ks_q6.currentQidIndex = currentQIndex;
            this.pnlContent.Controls.Add(ks_q6);
            ks_q6.Dock = DockStyle.Fill;
        }

        // 结束考试
        private void btnFinishExam_Click(object sender, EventArgs e)
        {
            // In practice mode, or in review mode, startedDate and tmpDate are never set and both
            // stay at DateTime.MinValue, so the elapsed time here is zero.
            TimeSpan ts = tmpDate.Subtract(startedDate);//实际用时
             
            ConfirmDialog frmDlg1 = new ConfirmDialog();
            frmDlg1.message = string.Format("时间过去了{0}小时{1}分{2}秒,\n\n您确定要交卷吗？\n我们会根据您的答题情况来制定详细的学习计划!", ts.Hours.ToString(), ts.Minutes.ToString(), ts.Seconds.ToString());
            if (frmDlg1.ShowDialog() == DialogResult.OK)
            {
                // The end time is the tick-advanced tmpDate, so the logged duration matches the
                // counter shown. Without a running timer both logged times stay at
                // DateTime.MinValue.
                endDate = tmpDate;
                ExamLog log = new ExamLog();
                log.PaperID = this.currentPaper.PaperID;
                log.StartedDate = startedDate;
                log.EndedDate = endDate;

                // Requires the parent to be a Panel, otherwise the cast throws. Clearing the
                // parent detaches this control before its replacement is added.
                Panel p = (Panel)this.Parent;
                p.Controls.Clear();
                TestStep2 ts2 = new TestStep2();
                ts2.currentPaper = this.currentPaper;
                ts2.connectStr = this.connectStr;
                ts2.connectStr2 = this.connectStr2;
                ts2.connectStr3 = this.connectStr3;
                ts2.log = log;
                ts2.destdate = this.destDate;
                p.Controls.Add(ts2);
                ts2.Dock = DockStyle.Fill;
                // After this the control is disposed and must not be used; the new control holds
                // its own references to the paper and the log.
                this.Dispose();
            }
        }

        // 结束本次考试
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Builds the same log as submitting, but navigates to LNZT_Result and passes no
            // destDate.
            TimeSpan ts = tmpDate.Subtract(startedDate);
            ConfirmDialog frmDlg1 = new ConfirmDialog();
            frmDlg1.message = string.Format("时间过去了{0}小时{1}分{2}秒,\n您确定要退出吗？\n退出后只能以后再次进行摸底测验，才能为您安排学习计划!", ts.Hours.ToString(), ts.Minutes.ToString(), ts.Seconds.ToString());
            if (frmDlg1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                endDate = tmpDate;
                ExamLog log = new ExamLog();
                log.PaperID = this.currentPaper.PaperID;
                log.StartedDate = startedDate;
                log.EndedDate = endDate;

                Panel p = (Panel)this.Parent;
                p.Controls.Clear();
                ExamUi.LNZT_Result lnztResult = new ExamUi.LNZT_Result();
                lnztResult.currentPaper = this.currentPaper;
                lnztResult.connectStr = this.connectStr;
                lnztResult.connectStr2 = this.connectStr2;
                lnztResult.connectStr3 = this.connectStr3;
                lnztResult.log = log;
                p.Controls.Add(lnztResult);
                lnztResult.Dock = DockStyle.Fill;
                this.Dispose();
            }
        }

        //按题号跳转
        private void buttonEx7_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws on empty, non-numeric or out-of-range text; those errors
                // and the range check below all land in the catch.
                int num = Convert.ToInt16(this.txbTH.Text.Trim());
                if (num < 1 || num > 65) throw new Exception();

                // Numbers 1–65 map onto the six sections in order and are converted to zero-based
                // indices, e.g. 18 gives ShowQ2(0, 2).
                if (num >= 1 && num <= 15)
                {
                    ShowQ1(num - 1);
                }

                if (num >= 16 && num <= 22)
                {
                    // Sections 2, 3, 5 and 6 always open at their first passage, with the question
                    // offset taken from the section's first number.
                    ShowQ2(0, num - 16);
                }

                if (num >= 23 && num <= 30)
                {
                    ShowQ3(0, num - 23);
                }

                if (num >= 31 && num <= 45)
                {
                    // Reading comprehension is split into passages of five questions, e.g. 38
                    // gives offset 7, so passage 7/5 = 1 and question 7%5 = 2, the third question
                    // of the second passage.
                    ShowQ4((num - 31) / 5, (num - 31) % 5);
                }

                if (num >= 46 && num <= 50)
                {
                    ShowQ5(0, num - 46);
                }

                if (num >= 51 && num <= 65)
                {
                    ShowQ6(0, num - 51);
                }
            }
            catch
            {
                // Also catches exceptions thrown while building a panel, so those failures show
                // the same hint listing the valid number ranges.
                MessageDialog frmDlg0 = new MessageDialog();
                frmDlg0.Height = 300;
                frmDlg0.Width = 500;
                frmDlg0.lblHeight = 150;
                frmDlg0.lblWidth = 300;
                frmDlg0.message = "请输入正确的题号（数字）\n词汇选项          (第1～15题，每题l分，共15分)" +
                                   "\n阅读判断          (第16～22题，每题l分，共7分)" +
                                    "\n概括大意与完成句子(第23—30题，每题l分，共8分)" +
                                    "\n阅读理解          (第31—45题，每题3分，共45分)" +
                                   "\n补全短文          (第46～50题，每题2分，共10分)" +
                                   "\n完形填空          (第51～65题，每题l分，共15分)";
                frmDlg0.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the bookmark list with the same paper and connection strings; a Yes result
        /// triggers nothing here.
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {
            ExamUi.FrmRemarkList frm = new ExamUi.FrmRemarkList();
            frm.connectStr = this.connectStr;
            frm.connectStr2 = this.connectStr2;
            frm.connectStr3 = this.connectStr3;
            frm.currentPaper = this.currentPaper;
            if (frm.ShowDialog() == DialogResult.Yes)
            {
            }
        }
        #endregion

    }
}
