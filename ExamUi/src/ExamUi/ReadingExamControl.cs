/*
 * Shows one part of a placement test one question at a time, with passage text, answer choices and
 * per-question tools. On Load it fills PList from getPassages and opens the passage at
 * currentPidIndex. LoadPassage renders that passage and its translation, then points QList at the
 * passage's questions. LoadTitle then reads the current question's title and choices from the
 * database and restores its mark, note and answer state. Selected answers are stored in the shared
 * QInTest objects. ViewAnswer grades those stored answers in review mode or when the user checks
 * in practice mode.
 */
using CommonCtrlEx;
using CommonLib;
using CSharpWin;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ExamUi
{
    /// <summary>
    /// 摸底测验第二部分：阅读判断（第16～22题）。ReadingExamControl2（阅读理解）和
    /// VocabularyQuestionPanel（词汇选项）沿用本控件，只换部分、题号和标题。
    /// </summary>
    public partial class ReadingExamControl : UserControl
    {
        /// <summary>
        /// connectStr goes to the mark and note calls, and connectStr3 to every content query. Both
        /// must be set before the control loads.
        /// </summary>
        public string connectStr { get; set; }
        public string connectStr2 { get; set; }
        public string connectStr3 { get; set; }

        public Paper currentPaper { get; set; }                 //当前试卷

        public List<QInTest> QList { get; set; }                //本篇文章的各小题
        public List<PInTest> PList { get; set; }                //本部分的所有文章
        /// <summary>
        /// These are indexes into PList and the current QList, and they are read at Load. Setting
        /// them beforehand opens the control at that question, so they must be in range.
        /// </summary>
        public int currentPidIndex { get; set; }
        public int currentQidIndex { get; set; }

        public TestMode mode { get; set; }                      //答题模式
        public ExamMode examMode { get; set; }                  //考试模式或练习模式

        /// <summary>
        /// Subclass constructors overwrite these before Load. They decide which PaperParts slot is
        /// read and how question numbers are computed.
        /// </summary>
        protected int partIndex = 1;                            //PaperParts 中的位置
        protected int firstNumber = 16;                         //第一题的题号
        protected int perPassage = 7;                           //每篇文章的题数
        protected string heading = "第二部分：阅读判断(第16～22题，每题1分，共7分)";

        public ReadingExamControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 本部分的文章；词汇选项没有文章，改写此方法
        /// </summary>
        protected virtual List<PInTest> getPassages()
        {
            // The cast only works when the slot holds a List<PInTest>. A part whose slot holds
            // plain questions has to override this method.
            return (List<PInTest>)currentPaper.PaperParts[partIndex];
        }

        private void ReadingExamControl_Load(object sender, EventArgs e)
        {
            // 考试模式不提供“检查答案”，答案只在查看答卷时显示
            pnlSubmit.Visible = examMode != ExamMode.KS;
            // In review the explanation, note and translation buttons stay usable. In exam mode
            // they stay off while answering.
            if (examMode == ExamMode.KS && mode != TestMode.review)
            {
                btnDesc.Enabled = false;
                btnMemo.Enabled = false;
                btnTrans.Enabled = false;
            }
            // PList must be filled before LoadPassage, because LoadPassage indexes it.
            PList = getPassages();
            LoadPassage(currentPidIndex);
        }

        private void LoadPassage(int pidIndex)
        {
            try
            {
                // A Q1 passage has no text, so content is empty. That keeps the translation button
                // hidden below.
                string content = PList[pidIndex].QType == "Q1" ? "" : PList[pidIndex].getContent(connectStr3);
                // Assigning DocumentText replaces the whole page: a bold line "[QH] heading"
                // followed by the passage HTML.
                webContent.DocumentText = string.Format("<p><b>[{0}]&nbsp;{1}</b>", currentPaper.QH, heading) + content;
                btnTrans.Visible = content.Length > 0;
                if (btnTrans.Visible)
                {
                    // The translation is only fetched when there is passage text to translate.
                    webTrans.DocumentText = "<p><b>全文翻译</b>" + PList[pidIndex].getTranslation(connectStr3);
                }
                // Every new passage starts with the translation pane collapsed and Tag 1, the
                // "show" state that btnTrans_Click expects.
                splitContainer1.Panel2Collapsed = true;
                btnTrans.Text = "全文翻译";
                btnTrans.Tag = 1;

                // QList must switch before LoadTitle, since LoadTitle and all answer handlers
                // index QList with currentQidIndex.
                QList = PList[pidIndex].QList;
                // This uses currentQidIndex, not 0. btnNext sets it to 0 and btnPre to the last
                // index before calling here, so a passage change lands on the right question.
                LoadTitle(currentQidIndex);
            }
            catch (Exception ex)
            {
                // A failure anywhere in loading the passage or its question, including the query
                // in LoadTitle, is reported in a dialog instead of propagating.
                MessageDialog dlg = new MessageDialog();
                dlg.message = "在加载该题目时发生异常！\n" + ex.Message;
                dlg.ShowDialog();
            }
        }

        //加载每一个题目
        private void LoadTitle(int index)
        {
            QInTest q = QList[index];
            // Per-question state is reset first: grading marks are hidden, the explanation is
            // cleared and its button returns to the "show" state (Tag 1).
            pbIsRight.Visible = false;
            lblErrInfo.Visible = false;
            webMemo.DocumentText = Helper.EmptyContent;
            btnDesc.Text = "查看解析";
            btnDesc.Tag = 1;
            using (OleDbConnection conn = new OleDbConnection(connectStr3))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // Table and column names come from QType; for "Q2" that gives table dbo_Q2 and
                    // key Q2_ID. OleDb binds ? placeholders by position, so only the parameter
                    // order matters.
                    cmd.CommandText = string.Format("select * from dbo_{0} where {0}_ID = ?", q.QType);
                    cmd.Parameters.AddWithValue("@QID", q.QID);
                    OleDbDataReader rd = cmd.ExecuteReader();
                    // When no row matches, the title and choices are left as they were.
                    if (rd.HasRows)
                    {
                        rd.Read();
                        // The number is firstNumber + currentPidIndex * perPassage + index. For
                        // example, the third question of the second reading-comprehension passage
                        // is 31 + 1 * 5 + 2 = 38.
                        lblTitle.Text = string.Format("{0}. {1}", firstNumber + currentPidIndex * perPassage + index, rd[q.QType + "_Title"]);
                        // 阅读判断的选项固定，其余部分读取 A～D 四个选项
                        if (q.QType == "Q2")
                        {
                            setChoice(lbChA, rbA, "[A] Right");
                            setChoice(lbChB, rbB, "[B] Wrong");
                            setChoice(lbChC, rbC, "[C] Not mentioned");
                            // Passing null hides the D row, so a Q2 question shows only three
                            // choices.
                            setChoice(lbChD, rbD, null);
                        }
                        else
                        {
                            setChoice(lbChA, rbA, "[A] " + rd[q.QType + "_ChA"]);
                            setChoice(lbChB, rbB, "[B] " + rd[q.QType + "_ChB"]);
                            setChoice(lbChC, rbC, "[C] " + rd[q.QType + "_ChC"]);
                            setChoice(lbChD, rbD, "[D] " + rd[q.QType + "_ChD"]);
                        }
                    }
                    rd.Close();
                }
            }
            //是否标识
            bool remarked = q.isRemark(connectStr);
            // Tag 0 means the question is marked, so the next click removes the mark; Tag 1 means
            // it is not marked.
            pbRemark.Visible = remarked;
            btnRemark.Text = remarked ? "取消标识" : "标识";
            btnRemark.Tag = remarked ? 0 : 1;
            //是否有笔记
            pbMemo.Visible = q.isMemo(connectStr);

            // In review ViewAnswer grades the question. Otherwise the saved answer is restored by
            // matching each radio button's Tag letter to UserAnswer. If nothing matches, no button
            // is checked.
            if (mode == TestMode.review)
            {
                ViewAnswer(index);
            }
            else
            {
                foreach (RadioButtonEx rb in new[] { rbA, rbB, rbC, rbD })
                {
                    rb.Checked = Convert.ToChar(rb.Tag) == q.UserAnswer;
                }
            }
            // The buttons are recomputed after every load, since either index may have changed.
            setPreNext();
        }

        // 选项文字为 null 时隐藏该行
        private void setChoice(Label lbl, RadioButtonEx rb, string text)
        {
            lbl.Text = text ?? "";
            // Font and color are reset each time so that styling applied by ViewAnswer to the
            // previous question does not carry over.
            lbl.Font = new Font("Verdana", 9, FontStyle.Regular);
            lbl.ForeColor = Color.Black;
            lbl.Visible = text != null;
            rb.Visible = text != null;
            // The button is cleared here. LoadTitle checks the saved answer again afterwards.
            rb.Checked = false;
        }

        /// <summary>
        /// 显示本题的答题结果：标准答案、用户的选择和对错标记
        /// </summary>
        private void ViewAnswer(int index)
        {
            QInTest q = QList[index];
            Label[] labels = { lbChA, lbChB, lbChC, lbChD };
            RadioButtonEx[] rbs = { rbA, rbB, rbC, rbD };
            for (int i = 0; i < labels.Length; i++)
            {
                // Each radio button's Tag holds its letter. If the standard answer is 'B' and the
                // user chose 'C', B gets the standard style, C the error style, and A and D are
                // untouched.
                char c = Convert.ToChar(rbs[i].Tag);
                // Buttons are hidden only in review. After a practice-mode check they stay
                // visible, so the answer can still be changed.
                if (mode == TestMode.review) rbs[i].Visible = false;
                if (c == q.StandardAnswer && c == q.UserAnswer)
                    Helper.setChoiceLabelRight(labels[i]);
                else if (c == q.StandardAnswer)
                    Helper.setChoiceLabelStandard(labels[i]);
                else if (c == q.UserAnswer)
                    Helper.setChoiceLabelError(labels[i]);
            }
            pbIsRight.Visible = true;
            pbIsRight.Image = q.StandardAnswer == q.UserAnswer ? ExamUI.Properties.Resources.right : ExamUI.Properties.Resources.wrong;
            // The hint shows when UserAnswer is still char 0, meaning no answer has been stored.
            lblErrInfo.Visible = q.UserAnswer == 0;
        }

        private void setPreNext()
        {
            // Previous is disabled only on the first question of the first passage. Next is
            // disabled only on the last question of the last passage.
            btnPre.Enabled = currentQidIndex > 0 || currentPidIndex > 0;
            btnNext.Enabled = currentQidIndex < QList.Count - 1 || currentPidIndex < PList.Count - 1;
        }

        #region 选择答案
        private void SelectAnswer(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            // The letter is written into the shared QInTest. It survives navigation and is what
            // ViewAnswer grades.
            this.QList[this.currentQidIndex].UserAnswer = Convert.ToChar(rb.Tag);
        }
        #endregion

        // 下一题：本篇最后一题时转到下一篇文章的第一题
        private void btnNext_Click(object sender, EventArgs e)
        {
            // On a passage's last question this moves to the next passage's first question and
            // reloads the passage. On the last passage it does nothing. Otherwise only the
            // question reloads.
            if (currentQidIndex == QList.Count - 1)
            {
                if (currentPidIndex < PList.Count - 1)
                {
                    currentPidIndex++;
                    currentQidIndex = 0;
                    LoadPassage(currentPidIndex);
                }
            }
            else
            {
                currentQidIndex++;
                LoadTitle(currentQidIndex);
            }
        }

        // 上一题：本篇第一题时转到上一篇文章的最后一题
        private void btnPre_Click(object sender, EventArgs e)
        {
            if (currentQidIndex == 0)
            {
                if (currentPidIndex > 0)
                {
                    currentPidIndex--;
                    // The index is set to the previous passage's last question before LoadPassage,
                    // which opens whatever currentQidIndex holds.
                    currentQidIndex = PList[currentPidIndex].QList.Count - 1;
                    LoadPassage(currentPidIndex);
                }
            }
            else
            {
                currentQidIndex--;
                LoadTitle(currentQidIndex);
            }
        }

        #region 功能按钮：标识，笔记，查看解析，全文翻译，检查答案
        private void btnRemark_Click(object sender, EventArgs e)
        {
            try
            {
                // The button text and icon change only after the database call returns. If the
                // call throws, the remaining lines are skipped and the old state stays.
                if (Convert.ToInt16(btnRemark.Tag) == 0)
                {
                    QList[currentQidIndex].delRemark(connectStr);
                    pbRemark.Visible = false;
                    btnRemark.Text = "标识";
                    btnRemark.Tag = 1;
                }
                else
                {
                    QList[currentQidIndex].setRemark(connectStr);
                    pbRemark.Visible = true;
                    btnRemark.Text = "取消标识";
                    btnRemark.Tag = 0;
                }
            }
            catch (Exception ex)
            {
                utilities.showMessage("错误", "在标识该题目时发生异常！\n" + ex.Message);
            }
        }

        private void btnMemo_Click(object sender, EventArgs e)
        {
            FrmMemo dlg = new FrmMemo();
            dlg.connectStr = this.connectStr;
            dlg.currentQ = this.QList[this.currentQidIndex];
            // Yes shows the note icon and No hides it. Any other result leaves the icon unchanged.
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

        private void btnDesc_Click(object sender, EventArgs e)
        {
            // The explanation is fetched from connectStr3 every time it is shown. Hiding it just
            // restores the empty page.
            if (Convert.ToInt16(btnDesc.Tag) == 1)
            {
                webMemo.DocumentText = QList[currentQidIndex].getJiXi(connectStr3);
                btnDesc.Text = "隐藏解析";
                btnDesc.Tag = 0;
            }
            else
            {
                webMemo.DocumentText = Helper.EmptyContent;
                btnDesc.Text = "查看解析";
                btnDesc.Tag = 1;
            }
        }

        private void btnTrans_Click(object sender, EventArgs e)
        {
            // This only toggles the pane, because the translation text was already loaded in
            // LoadPassage.
            bool show = Convert.ToInt16(btnTrans.Tag) == 1;
            splitContainer1.Panel2Collapsed = !show;
            btnTrans.Text = show ? "隐藏翻译" : "全文翻译";
            btnTrans.Tag = show ? 0 : 1;
        }

        // 练习模式下检查当前题目的答案
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The current question is graded with its stored answer. Outside review the radio
            // buttons stay visible.
            ViewAnswer(this.currentQidIndex);
        }
        #endregion
    }
}
