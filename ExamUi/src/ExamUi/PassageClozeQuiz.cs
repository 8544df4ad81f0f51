/*
 * Runs one group of passage-completion questions, showing one question at a time with up to six
 * lettered options shared by all questions of a passage. Load fixes the call order: measure a
 * character, rebuild the shuffled passage list in newdo and redo, show the first passage, start
 * the timers, set button states. Every handler shares one index over passages and one over the
 * current passage's questions, and a radio-button click writes the chosen letter onto the current
 * question. KS submit hands the passage list and time log to a result control, XL submit reveals
 * the answer in place, and return swaps in a catalog or plan control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using CommonLib;
using CommonCtrlEx;

namespace ExamUI
{
    public partial class PassageClozeQuiz : UserControl
    {
        /// <summary>
        /// Indexes PList, the list of passages. LoadPassage resets currentQidIndex to 0 whenever
        /// this index moves to another passage.
        /// </summary>
        int currentPidIndex = 0; //小题目编号，十组之中的第几组。
        /// <summary>
        /// Indexes QList, the questions of the current passage, so it only has meaning together
        /// with currentPidIndex. SelectAnswer, ShowAnswer and the remark, memo and explanation
        /// handlers all act on QList[currentQidIndex].
        /// </summary>
        int currentQidIndex = 0; //大题目编号，一组之中的第几个。
        /// <summary>
        /// Set in initTimer. timer1 shows the time elapsed since this value, and both confirm
        /// dialogs compute the attempt's length from it.
        /// </summary>
        DateTime startedDate;   //起始时间
        /// <summary>
        /// Taken when a confirm dialog opens, before the user answers it. It is copied to
        /// log.EndedDate only when the user confirms.
        /// </summary>
        DateTime endDate;   //  结束时间
        /// <summary>
        /// Passed to the remark, memo and log calls and to FrmMemo. It is also handed on to the
        /// control that replaces this one.
        /// </summary>
        string studentConnStr;  //和t_student数据库的连接字符串
        /// <summary>
        /// Not read here except to be handed on to the result, catalog or plan control.
        /// </summary>
        string dxxlConnStr;  //和t_dxxl数据库的连接字符串
        /// <summary>
        /// Opens every question, passage, choice, translation and explanation query in this
        /// control.
        /// </summary>
        string qtConnStr;  //和QT_Student数据库的连接字符串
        string wsUrl;  //webservice的地址
        /// <summary>
        /// Replaced by PList[currentPidIndex].QList on every LoadPassage. After load it therefore
        /// always holds the current passage's questions, whatever the caller set.
        /// </summary>
        List<QInTest> questionList;  //初始化大题目，即传进来的大题目
        /// <summary>
        /// Emptied and refilled by initPList in newdo and redo. In review mode the list the caller
        /// set is used as given, together with its stored user answers.
        /// </summary>
        List<PInTest> passageList;  //类型是passage，即传进来的小题目
        /// <summary>
        /// Filled from the current passage's Choice list in LoadTitle and in the Resize handler.
        /// The options therefore belong to the passage, not to a single question.
        /// </summary>
        List<PChoice> choiceList;   //初始化选项列表
        QGroup qGroup;    // 题目编号
        TestMode testMode;  //测试模式
        ExamMode currentExamMode;  //考试模式
        /// <summary>
        /// Shown as the tooltip of picInfo when the control loads.
        /// </summary>
        string qInfoText;  //获取Qinfo信息
        bool isSubmit;// 标识是否已经做题提交 
        /// <summary>
        /// Its transType decides which control the return button builds. Its plan day counts are
        /// passed on to that control.
        /// </summary>
        transitInfo transit;
        /// <summary>
        /// Created in Load with the group ID and started in initTimer. timer2 and the return button
        /// update its end time, and KS submit passes it to the result control.
        /// </summary>
        GroupTestLog log;   
        /// <summary>
        /// t_student数据库的连接字符串
        /// </summary>
        public string connectStr
        {
            get { return studentConnStr; }
            set { studentConnStr = value; }
        }

        /// <summary>
        /// t_dxxl数据库的连接字符串
        /// </summary>
        public string connectStr2
        {
            get { return dxxlConnStr; }
            set { dxxlConnStr = value; }
        }
        /// <summary>
        /// QT_Student数据库的连接字符串
        /// </summary>
        public string connectStr3
        {
            get { return qtConnStr; }
            set { qtConnStr = value; }
        }

        /// <summary>
        /// ws服务器地址
        /// </summary>
        public string wsAddress
        {
            get { return wsUrl; }
            set { wsUrl = value; }
        }

        /// <summary>
        /// 传进来的索引问题列表
        /// </summary>
        public List<QInTest> QList
        {
            get { return questionList; }
            set { questionList = value; }
        }

        /// <summary>
        /// 初始化文章列表，即传进来的文章
        /// </summary>
        public List<PInTest> PList
        {
            get { return passageList; }
            set { passageList = value; }
        }

        /// <summary>
        /// 初始化选项列表
        /// </summary>
        public List<PChoice> ChoiceList
        {
            get { return choiceList; }
            set { choiceList = value; }
        }

        /// <summary>
        /// 题目编号
        /// </summary>
        public QGroup currentQgroup
        {
            get { return qGroup; }
            set { qGroup = value; }
        }

        /// <summary>
        /// 测试模式
        /// </summary>
        public TestMode mode
        {
            get { return testMode; }
            set { testMode = value; }
        }

        /// <summary>
        /// 考试模式
        /// </summary>
        public ExamMode examMode
        {
            get { return currentExamMode; }
            set { currentExamMode = value; }
        }

        /// <summary>
        /// 获取Qinfo信息
        /// </summary>
        public string QInfo
        {
            get { return qInfoText; }
            set { qInfoText = value; }
        }

        /// <summary>
        /// Must be set before the return button is used, because buttonEx1_Click reads its
        /// transType.
        /// </summary>
        public transitInfo tranInfo
        {
            get { return transit; }
            set { transit = value; }
        }

        /// <summary>
        /// 单字符高度
        /// </summary>
        decimal cHeight = 0;

        /// <summary>
        /// 单字符宽度
        /// </summary>
        decimal cWidth = 0;

        /// <summary>
        /// 初始化过程方法
        /// </summary>
        public PassageClozeQuiz()
        {
            // Only the designer layout is built here; all data loading waits for the Load event.
            // The caller must set the connection strings, currentQgroup, mode, examMode and, for
            // review, PList after construction and before the control is shown.
            InitializeComponent();
        }

        /// <summary>
        /// 加载该考试界面时的执行方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PassageClozeQuiz_Load(object sender, EventArgs e)
        {
            // Must run before initFirstP. setChoice divides by cWidth, and a decimal division by
            // the initial zero would throw DivideByZeroException.
            getCharWidthHeight();
            toolTip1.SetToolTip(picInfo, QInfo);

            //log对象初始化；
            log = new GroupTestLog();
            // currentQgroup must already be set, since its GroupID is read here and again by
            // initFZ.
            log.GroupID = currentQgroup.GroupID;


            // The log code equals the enum name: KS runs the timed exam and writes "KS", XL writes "XL".
            // Code that reads the stored log depends on these strings, so keep the two in step.
            switch (examMode)
            {
                case ExamMode.KS:
                    log.examMode = "KS";
                    break;
                case ExamMode.XL:
                    log.examMode = "XL";
                    // In XL mode the submit button only reveals the answer for the current
                    // question, so its caption is changed to match.
                    btnSubmit.Text = "查看答案";
                    break;
            }
            //初始化页面各个组件
            initFZ();
            //根据算法初始化小题目
            initFirstP();
            //初始化计时器
            initTimer();
            //设置组件显示状态
            setButtonStatus();
        }

        /// <summary>
        /// 得到每个字符的宽度及行距
        /// </summary>
        void getCharWidthHeight()
        {
            // The "A" is measured in the same Verdana 9 font that setChoice gives the option
            // labels, so the estimated line counts match the text actually drawn. For example, a
            // measurement of 10 by 14 pixels gives cWidth 10 and cHeight 15.
            using (Graphics g = this.CreateGraphics())
            using (Font f = new Font("Verdana", 9))
            {
                SizeF ms = g.MeasureString("A", f);
                cHeight = Convert.ToDecimal(ms.Height + 1);
                cWidth = Convert.ToDecimal(ms.Width);
            }
        }

        /// <summary>
        /// 设置组件显示属性
        /// </summary>
        void setButtonStatus()
        {
            // Only KS mode changes button states here. XL mode keeps the designer's defaults, so
            // explanation, memo and translation stay enabled while answering.
            if (examMode == ExamMode.KS)
            {
                switch (mode)
                {
                // 1.规定时间、2 以考试形式提交后
                    case TestMode.newdo:
                    case TestMode.redo:
                        btnSubmit.Enabled = true;
                        btnDesc.Enabled = false;
                        btnMemo.Enabled = false;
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
        /// 初始化页面部分属性
        /// </summary>
        void initFZ()
        {
            // QList 已经有了，即传进来的一组索引问题的列表

            // 初始化包含一组索引问题的 基类PInTest 列表，（这一组索引问题因为相同的passage是属于同一个基类的）
            switch (mode)
            {
                // newdo and redo both rebuild the passage list from the database. review keeps the
                // list the caller supplied, because that list carries the user answers to be
                // marked.
                case TestMode.newdo:   //规定时间A模式
                    // 1. 初始化包含一组索引问题的PInTest基类
                    initPList(currentQgroup.GroupID);
                    break;
                case TestMode.redo:   //不规定时间模式
                    // 1. 初始化包含一组索引问题的PInTest基类
                    initPList(currentQgroup.GroupID);
                    break;
                case TestMode.review:
                    break;
            }            
        }

        /// <summary>
        /// 计时初始化
        /// </summary>
        void initTimer()
        {
            if (examMode == ExamMode.KS)
            {
                // Only newdo and redo show the running clock. review shows a return button instead.
                switch (mode)
                {
                    case TestMode.newdo:
                    case TestMode.redo:
                        pnlTime.Visible = true;
                        pnlReturn.Visible = false;
                        // 初始化计时
                        startedDate = DateTime.Now;
                        lblTime.Text = "00:00:00";
                        timer1.Enabled = true;
                        timer1.Start();
                        // 初始化 log 日志
                        log.StartedDate = startedDate;
                        log.initLog(connectStr);
                        // 定时记录一次
                        timer2.Start();
                        break;
                    case TestMode.review:
                        pnlTime.Visible = false;
                        pnlReturn.Visible = true;
                        timer1.Stop();
                        timer1.Enabled = false;
                        break;
                }
            }
            // XL always logs time but shows no clock. startedDate still drives the time shown on
            // return.
            if (examMode == ExamMode.XL)
            {
                pnlTime.Visible = false;
                pnlReturn.Visible = true;
                // 初始化计时
                startedDate = DateTime.Now;
                // 初始化 log 日志
                log.StartedDate = startedDate;
                log.initLog(connectStr);
                // 定时记录一次
                timer2.Start();
            }
        }

        /// <summary>
        /// 初始化pList
        /// </summary>
        /// <param name="groupID">传入题目的组编号</param>
        /// <returns></returns>
        int initPList(int groupID)
        {
            //先将PList清零
            if (PList != null)
            {
                // Clearing in place rather than assigning a new list means a list the caller
                // handed in through PList is emptied and refilled. The caller's reference
                // therefore sees the new passages.
                PList.Clear();
            }
            else
            {
                PList = new List<PInTest>();
            }
            using (OleDbConnection conn = new OleDbConnection(connectStr3))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    //查出对应组号同一篇文章的ID
                    cmd.CommandText = string.Format("select QID from dbo_qgroupItem where groupID = {0}", groupID.ToString());
                    // Each QID row of the group becomes one passage object whose PID is that QID,
                    // typed "Q5". Its questions and choices are loaded later, during the shuffle.
                    OleDbDataReader reader = cmd.ExecuteReader();
                    List<PInTest> pList = new List<PInTest>();//容器

                    PInTest p;

                    //初始化每个小题目PInTest
                    while (reader.Read())
                    {                        
                        p = new PInTest();
                        p.PID = Convert.ToInt32(reader["QID"].ToString());
                        p.QType = "Q5";
                        pList.Add(p);
                    }
                    reader.Close();

                    //乱序出题目PInTest,放入PList
                    int x = pList.Count;
                    int r = 0;
                    Random rd = new Random();
                    for (int i = x - 1; i >= 0; i--)
                    {
                        r = rd.Next(0, i + 1);
                        pList[r].getQInTest(connectStr3);
                        pList[r].getQ5Choice(connectStr3);
                        PList.Add(pList[r]);
                        pList.RemoveAt(r);
                    }
                }
            }
            // initFZ ignores this count. An empty group leaves PList empty, and LoadPassage then
            // fails on index 0 and shows its error dialog.
            return PList.Count;
        }

        /// <summary>
        /// 初始化第一个题目
        /// </summary>
        void initFirstP()
        {
            // Only btnPre is set here, because the first question has no predecessor. The full
            // button state is recomputed by setPreNextButtonStatus after each move.
            currentPidIndex = 0;
            btnPre.Enabled = false;
            LoadPassage(currentPidIndex);
        }

        /// <summary>
        /// 装载索引passage
        /// </summary>
        /// <param name="currentPidIndex"></param>
        void LoadPassage(int currentPidIndex)
        {
            // The header shows the group name, the 1-based passage number and the passage count;
            // index 0 of 5 passages reads 第1题 (共5题). Any exception from the loads is shown in a
            // MessageDialog instead of escaping the event handler.
            try
            {   //0.把传进来的QGroup中的GroupName显示在前面。
                //1.根据当前的小题目号，显示当前小题目的文章内容。
                webContent.DocumentText = string.Format("<p><b>{2}&nbsp;第{0}题&nbsp;(共{1}题)</b>", 
                    (currentPidIndex+1).ToString(), PList.Count.ToString(), currentQgroup.GroupName)+ PList[currentPidIndex].getContent(connectStr3);
                //2.根据当前的小题目号，显示当前小题目的文章翻译。
                webTrans.DocumentText = "<p><b>全文翻译</b>" + PList[currentPidIndex].getTranslation(connectStr3);
                // The translation is loaded into the collapsed pane, and the button tag is reset
                // to 1. Each passage therefore opens with the translation hidden and the button
                // ready to show it.
                splitContainer1.Panel2Collapsed = true;
                btnTrans.Text = "全文翻译";
                btnTrans.Tag = 1;
                //3.根据当前的小题目，将小题目中自带的问题PInTest.QList 即索引问题的列表给QList变量。
                QList = PList[currentPidIndex].QList;

                //4.因为一个passage中有多个索引问题，给索引问题从0开始索引。
                currentQidIndex = 0;
                LoadTitle(currentQidIndex);
            }
            catch (Exception ex)
            {
                MessageDialog frm0 = new MessageDialog();
                frm0.message = "在加载该题目时发生异常！\n" + ex.Message;
                frm0.ShowDialog();
            }
        }

        /// <summary>
        /// 加载每条索引问题的标题
        /// </summary>
        /// <param name="index">索引问题的下标</param>
        void LoadTitle(int index)
        {
            // If the query finds no row for this question, the title and options are left as they
            // were for the previous question. The remark and memo state is still refreshed.
            using (OleDbConnection conn = new OleDbConnection(connectStr3))
            {
                conn.Open();

                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // 1.拿出该索引问题的问题和选项
                    cmd.CommandText = string.Format("select * from dbo_Q5 where Q5_ID = {0}", QList[index].QID.ToString());

                    OleDbDataReader reader = cmd.ExecuteReader();

                    if (reader.HasRows)
                    {
                        reader.Read();
                        lblTitle.Text = string.Format("{0}", reader["Q5_Context"].ToString());  //显示大问题
                        // The explanation pane is cleared for every question. btnDesc's tag is
                        // brought back in step by ResetBtnDesc on navigation and by the review
                        // branch below.
                        webMemo.DocumentText = Helper.EmptyContent;     //默认为空
                        // The option set comes from the passage, so every question of one passage
                        // offers the same letters and texts.
                        ChoiceList = PList[currentPidIndex].Choice;
                        // setChoice unchecks and shows every radio button it fills. The saved
                        // answer below must therefore be restored after this call, not before it.
                        setChoice(ChoiceList);  //根据问题显示各个选项
                    }
                    reader.Close();

                    // 2.标记相关属性。
                    if (QList[index].isRemark(connectStr))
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
                    reader.Close();

                    if (QList[index].isMemo(connectStr))
                    {
                        pbMemo.Visible = true;
                    }
                    else
                    {
                        pbMemo.Visible = false;
                    }

                    lblErrInfo.Visible = false;
                    pbIsRight.Visible = false;
                }
            }

            // In newdo and redo modes the saved answer is restored. In review mode the options are replaced
            // by the highlighted answer display.
            switch (mode)
            {
                case TestMode.newdo:
                    // Setting Checked from code does not raise Click, so restoring an answer here
                    // does not pass through SelectAnswer again. Since setChoice cleared all
                    // selections, only the saved letter ends up checked.
                    if (QList[index].UserAnswer != 0)   //如果有用户答案属性了的话，就根据用户答案属性显示，没做的话是0.
                    {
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
                case TestMode.redo:
                    if (QList[index].UserAnswer != 0)   //如果有用户答案属性了的话，就根据用户答案属性显示，没做的话是0.
                    {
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
                    // The option texts are replaced by the marked answer display. The explanation
                    // button is set back to "show", matching the pane cleared above.
                    ShowAnswer(index);
                    btnDesc.Text = "查看解析";
                    btnDesc.Tag = 1;
                    break;
            }
        }

        /// <summary>
        /// 在解析模式下，显示标准答案
        /// </summary>
        /// <param name="index">索引问题的下标</param>
        void ShowAnswer(int index)
        {
            // The radio buttons are hidden so the answer cannot change while it is shown.
            // setChoice makes them visible again when the next question loads.
            rbA.Visible = false;
            rbB.Visible = false;
            rbC.Visible = false;
            rbD.Visible = false;
            rbE.Visible = false;
            rbF.Visible = false;
            //高亮Label 的部分
            if (QList[index].StandardAnswer == 'A' || QList[index].UserAnswer == 'A')
            {
                lbChA.Font = new Font(this.Font, FontStyle.Bold);
                if (QList[index].StandardAnswer == 'A' && QList[index].UserAnswer == 'A')
                {
                    Helper.setChoiceLabelRight(lbChA);   //如果用户和标准都选择A的话，设置为正确。
                }
                else
                {
                    if (QList[index].StandardAnswer == 'A')
                    {
                        Helper.setChoiceLabelStandard(lbChA);        //如果标准答案为A，用户没选择A的话，设置为标准答案。
                    }
                    else
                    {
                        Helper.setChoiceLabelError(lbChA);      //其他情况，设置为用户选择的错误选项。
                    }
                }
            }
            else
            {
                lbChA.Font = new Font(this.Font, FontStyle.Regular);
                lbChA.ForeColor = Color.Black;
            }

            if (QList[index].StandardAnswer == 'B' || QList[index].UserAnswer == 'B')
            {
                lbChB.Font = new Font(this.Font, FontStyle.Bold); 
                if (QList[index].StandardAnswer == 'B' && QList[index].UserAnswer == 'B')
                {
                    Helper.setChoiceLabelRight(lbChB);
                }
                else
                {
                    if (QList[index].StandardAnswer == 'B')
                    {
                        Helper.setChoiceLabelStandard(lbChB);
                    }
                    else
                    {
                        Helper.setChoiceLabelError(lbChB);
                    }
                }
            }
            else
            {
                lbChB.Font = new Font(this.Font, FontStyle.Regular);
                lbChB.ForeColor = Color.Black;
            }

            if (QList[index].StandardAnswer == 'C' || QList[index].UserAnswer == 'C')
            {
                lbChC.Font = new Font(this.Font, FontStyle.Bold); 
                if (QList[index].StandardAnswer == 'C' && QList[index].UserAnswer == 'C')
                {
                    Helper.setChoiceLabelRight(lbChC);
                }
                else
                {
                    if (QList[index].StandardAnswer == 'C')
                    {
                        Helper.setChoiceLabelStandard(lbChC);
                    }
                    else
                    {
                        Helper.setChoiceLabelError(lbChC);
                    }
                }
            }
            else
            {
                lbChC.Font = new Font(this.Font, FontStyle.Regular);
                lbChC.ForeColor = Color.Black;
            }

            if (QList[index].StandardAnswer == 'D' || QList[index].UserAnswer == 'D')
            {
                lbChD.Font = new Font(this.Font, FontStyle.Bold); 
                if (QList[index].StandardAnswer == 'D' && QList[index].UserAnswer == 'D')
                {
                    Helper.setChoiceLabelRight(lbChD);
                }
                else
                {
                    if (QList[index].StandardAnswer == 'D')
                    {
                        Helper.setChoiceLabelStandard(lbChD);
                    }
                    else
                    {
                        Helper.setChoiceLabelError(lbChD);
                    }
                }
            }
            else
            {
                lbChD.Font = new Font(this.Font, FontStyle.Regular);
                lbChD.ForeColor = Color.Black;
            }

            if (QList[index].StandardAnswer == 'E' || QList[index].UserAnswer == 'E')
            {
                lbChE.Font = new Font(this.Font, FontStyle.Bold); 
                if (QList[index].StandardAnswer == 'E' && QList[index].UserAnswer == 'E')
                {
                    Helper.setChoiceLabelRight(lbChE);
                }
                else
                {
                    if (QList[index].StandardAnswer == 'E')
                    {
                        Helper.setChoiceLabelStandard(lbChE);
                    }
                    else
                    {
                        Helper.setChoiceLabelError(lbChE);
                    }
                }
            }
            else
            {
                lbChE.Font = new Font(this.Font, FontStyle.Regular);
                lbChE.ForeColor = Color.Black;
            }

            if (QList[index].StandardAnswer == 'F' || QList[index].UserAnswer == 'F')
            {
                lbChF.Font = new Font(this.Font, FontStyle.Bold); 
                if (QList[index].StandardAnswer == 'F' && QList[index].UserAnswer == 'F')
                {
                    Helper.setChoiceLabelRight(lbChF);
                }
                else
                {
                    if (QList[index].StandardAnswer == 'F')
                    {
                        Helper.setChoiceLabelStandard(lbChF);
                    }
                    else
                    {
                        Helper.setChoiceLabelError(lbChF);
                    }
                }
            }
            else
            {
                lbChF.Font = new Font(this.Font, FontStyle.Regular);
                lbChF.ForeColor = Color.Black;
            }

            //显示正确性
            pbIsRight.Visible = true;
            // An unanswered question stores 0, which never equals a standard letter, so it is
            // shown as wrong. It also gets the "not done" label below.
            if (QList[index].StandardAnswer == QList[index].UserAnswer)
            {
                pbIsRight.Image = Properties.Resources.right;
            }
            else
            {
                pbIsRight.Image = Properties.Resources.wrong;
            }

            //是否已经作答
            if (QList[index].UserAnswer == 0)
            {
                lblErrInfo.Visible = true;
            }
            else
            {
                lblErrInfo.Visible = false;
            }

        }

        /// <summary>
        /// 根据指定的PChoice所返回的选项个数
        /// </summary>
        /// <param name="ChoiceList"></param>
        void setChoice(List<PChoice> ChoiceList)
        {
            // For each option letter in the list, this sets the label text and resets its style.
            // It estimates the line count as the ceiling of text length ÷ (panel width ÷ cWidth)
            // and sizes the matching table row. Rows 1 to 6 hold A to F, and row 0 holds the
            // title. Letters missing from the list are not touched.
            int maxLine = 0;
            foreach (PChoice c in ChoiceList)
            {   //加载选项时，每个选项都设置成原始状态。  
                switch (c.ChoiceNo)
                {
                    case 'A':
                        lbChA.Text = "[A] " + c.ChoiceStr;
                        lbChA.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChA.ForeColor = Color.Black;
                        // Example: a 120-character text in a 651-pixel panel with cWidth 10 allows
                        // 65.1 characters per line. 120 ÷ 65.1 is 1.84, which rounds up to 2
                        // lines, so the row height becomes 2 × cHeight.
                        maxLine = Convert.ToInt16(Math.Ceiling(lbChA.Text.Length / (pnlChA.Width / cWidth)));
                        if (maxLine == 1)
                        {
                            // A single line gets a fixed 22-pixel row instead of cHeight, which
                            // leaves room for the radio button beside it.
                            tableLayoutPanel1.RowStyles[1].Height = 22;
                        }
                        else
                        {
                            tableLayoutPanel1.RowStyles[1].Height = Convert.ToInt16(cHeight * maxLine);     //列出A选项，列表的行高即为该字符串的行数 * 行高.
                        }
                        rbA.Visible = true;
                        rbA.Enabled = true;
                        // Clearing the check here makes the caller responsible for restoring the
                        // stored answer afterwards, as LoadTitle and the Resize handler both do.
                        rbA.Checked = false;
                        break;
                    case 'B':
                        lbChB.Text = "[B] " + c.ChoiceStr;
                        lbChB.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChB.ForeColor = Color.Black;
                        maxLine = Convert.ToInt16(Math.Ceiling(lbChB.Text.Length / (pnlChB.Width / cWidth)));
                        tableLayoutPanel1.RowStyles[2].Height = Convert.ToInt16(cHeight * maxLine);
                        if (maxLine == 1)
                        {
                            tableLayoutPanel1.RowStyles[2].Height = 22;
                        }
                        else
                        {
                            tableLayoutPanel1.RowStyles[2].Height = Convert.ToInt16(cHeight * maxLine);
                        }
                        rbB.Visible = true;
                        rbB.Enabled = true;
                        rbB.Checked = false;
                        break;
                    case 'C':
                        lbChC.Text = "[C] " + c.ChoiceStr;
                        lbChC.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChC.ForeColor = Color.Black;
                        maxLine = Convert.ToInt16(Math.Ceiling(lbChC.Text.Length / (pnlChC.Width / cWidth)));
                        if (maxLine == 1)
                        {
                            tableLayoutPanel1.RowStyles[3].Height = 22;
                        }
                        else
                        {
                            tableLayoutPanel1.RowStyles[3].Height = Convert.ToInt16(cHeight * maxLine);
                        }
                        rbC.Visible = true;
                        rbC.Enabled = true;
                        rbC.Checked = false;
                        break;
                    case 'D':
                        lbChD.Text = "[D] " + c.ChoiceStr;
                        lbChD.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChD.ForeColor = Color.Black;
                        maxLine = Convert.ToInt16(Math.Ceiling(lbChD.Text.Length / (pnlChD.Width / cWidth)));
                        if (maxLine == 1)
                        {
                            tableLayoutPanel1.RowStyles[4].Height = 22;
                        }
                        else
                        {
                            tableLayoutPanel1.RowStyles[4].Height = Convert.ToInt16(cHeight * maxLine);
                        }
                        rbD.Visible = true;
                        rbD.Enabled = true;
                        rbD.Checked = false;
                        break;
                    case 'E':
                        lbChE.Text = "[E] " + c.ChoiceStr;
                        lbChE.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChE.ForeColor = Color.Black;
                        maxLine = Convert.ToInt16(Math.Ceiling(lbChE.Text.Length / (pnlChE.Width / cWidth)));
                        if (maxLine == 1)
                        {
                            tableLayoutPanel1.RowStyles[5].Height = 22;
                        }
                        else
                        {
                            tableLayoutPanel1.RowStyles[5].Height = Convert.ToInt16(cHeight * maxLine);
                        }
                        rbE.Visible = true;
                        rbE.Enabled = true;
                        rbE.Checked = false;
                        break;
                    case 'F':
                        lbChF.Text = "[F] " + c.ChoiceStr;
                        lbChF.Font = new Font("Verdana", 9, FontStyle.Regular);
                        lbChF.ForeColor = Color.Black;
                        maxLine = Convert.ToInt16(Math.Ceiling(lbChF.Text.Length / (pnlChF.Width / cWidth)));
                        if (maxLine == 1)
                        {
                            tableLayoutPanel1.RowStyles[6].Height = 22;
                        }
                        else
                        {
                            tableLayoutPanel1.RowStyles[6].Height = Convert.ToInt16(cHeight * maxLine);
                        }
                        rbF.Visible = true;
                        rbF.Enabled = true;
                        rbF.Checked = false;
                        break;
                }
            }
            // The table's height is set to the sum of its seven row heights so the scrolling panel
            // around it can show every option. With six single-line options that is 20 + 6 × 22 =
            // 152. A change of height can raise Resize again; with the width unchanged, that pass
            // yields the same height.
            tableLayoutPanel1.Height = Convert.ToInt16(
                  tableLayoutPanel1.RowStyles[0].Height
                + tableLayoutPanel1.RowStyles[1].Height
                + tableLayoutPanel1.RowStyles[2].Height
                + tableLayoutPanel1.RowStyles[3].Height
                + tableLayoutPanel1.RowStyles[4].Height
                + tableLayoutPanel1.RowStyles[5].Height
                + tableLayoutPanel1.RowStyles[6].Height
                );
        }

        /// <summary>
        /// 解决bold之后的radiobutton选锁定的问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = false;
        }

        /// <summary>
        /// 解决bold之后的radiobutton选锁定的问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
        }

        /// <summary>
        /// 解决bold之后的radiobutton选锁定的问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void richTextBox1_Enter(object sender, EventArgs e)
        {
            webContent.Focus();
        }

        /// <summary>
        /// 计时显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Only the Hours, Minutes and Seconds parts are shown, each padded to two digits. An
            // elapsed 3725 seconds shows as 01:02:05.
            TimeSpan timeSpan = DateTime.Now.Subtract(startedDate);
            lblTime.Text = string.Format("{0}:{1}:{2}", timeSpan.Hours.ToString("D2"), timeSpan.Minutes.ToString("D2"), timeSpan.Seconds.ToString("D2"));
        }

        /// <summary>
        /// 下一题对应的passage及相关问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // At the last question of a passage, the next passage is loaded starting at its first
            // question. At the last question of the last passage nothing loads, which is also when
            // setPreNextButtonStatus disables this button. Example: 5 questions per passage,
            // (passage 0, question 4) moves to (passage 1, question 0).
            if (currentQidIndex == QList.Count - 1)  //如果索引问题的下标达到了当前文章中索引问题的最大个数，那么加载下一篇文章。
            {
                if (currentPidIndex < PList.Count - 1) //如果还有下一篇文章
                {   //加载下一篇文章
                    currentPidIndex++;
                    LoadPassage(currentPidIndex);
                }
            }
            else    //如果是要做同一个PInTest的下一道题目，那么直接加载LoadTitle(index)即可
            {
                currentQidIndex++;
                LoadTitle(currentQidIndex);
            }
            // Both button checks read the updated indexes and QList, so they must run after the
            // load.
            setPreNextButtonStatus();       //设置按钮上下的可见性
            ResetBtnDesc();                 //设置按钮详细的可见性
        }

        /// <summary>
        /// 上一题对应的passage及相关问题。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            if (currentQidIndex == 0)
            {
                if (currentPidIndex > 0)
                {
                    // LoadPassage opens the previous passage at its first question, so the index
                    // then moves on to its last.
                    currentPidIndex--;
                    LoadPassage(currentPidIndex);
                    currentQidIndex = QList.Count - 1;
                    LoadTitle(currentQidIndex);
                }
            }
            else
            {
                currentQidIndex--;
                LoadTitle(currentQidIndex);
            }
            setPreNextButtonStatus();
            ResetBtnDesc();
        }

        /// <summary>
        /// 设置上一个和下一个题目的状态
        /// </summary>
        void setPreNextButtonStatus()
        {
            // btnPre is disabled only at the first question of the first passage, and btnNext only
            // at the last question of the last passage.
            if (currentQidIndex == 0 && currentPidIndex == 0)
            {
                btnPre.Enabled = false;
            }
            else
            {
                btnPre.Enabled = true;
            }

            if (currentQidIndex == QList.Count - 1 && currentPidIndex == PList.Count - 1)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// 把选中选项的tag值作为当前索引问题的用户答案。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SelectAnswer(object sender, EventArgs e)
        {
            // Each radio button's designer Tag is a one-letter string from "A" to "F", and
            // Convert.ToChar turns it into the answer letter. Answers are kept only on the
            // in-memory question objects; KS submit passes them on through PList.
            RadioButton rb = sender as RadioButton;
            QList[currentQidIndex].UserAnswer = Convert.ToChar(rb.Tag);
        }

        /// <summary>
        /// 检查答案按钮的方法体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (examMode == ExamMode.KS)  //考试模式
            {
                // The timer is stopped before the confirm dialog and starts again if the user
                // cancels.
                endDate = DateTime.Now;
                timer1.Stop();
                timer1.Enabled = false;
                TimeSpan timeSpan = endDate.Subtract(startedDate);
                ConfirmDialog frm = new ConfirmDialog();
                frm.title = "提示";
                // Unlike the running clock, the parts here are not padded: 3 minutes 5 seconds
                // reads 0时3分5秒.
                frm.message = string.Format("本次测验共用时 {0}时{1}分{2}秒 ， 您确定执行提交吗？", timeSpan.Hours.ToString(), timeSpan.Minutes.ToString(), timeSpan.Seconds.ToString());
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    log.EndedDate = endDate;
                    // The parent must be a Panel. Clearing it removes this control, and the result
                    // control is added in its place with every setting this control received.
                    Panel pnl = (Panel)this.Parent;
                    pnl.Controls.Clear();
                    DXXL_Result2 ucResult = new DXXL_Result2();
                    ucResult.PList = PList;
                    ucResult.connectStr = connectStr;
                    ucResult.connectStr2 = connectStr2;
                    ucResult.connectStr3 = connectStr3;
                    ucResult.currentQgroup = currentQgroup;
                    ucResult.log = log;
                    ucResult.tranInfo = tranInfo;
                    ucResult.wsAddress = wsAddress;
                    pnl.Controls.Add(ucResult);
                    ucResult.Dock = DockStyle.Fill;
                    // Disposing also disposes components, which holds timer1, timer2 and the
                    // tooltip, so the periodic log save ends with this control.
                    this.Dispose();
                }
                else
                {
                    timer1.Start();
                }
            }
            // This is a separate if rather than an else, but the KS path has already disposed the
            // control, so the two never both run.
            if (examMode == ExamMode.XL)
            {
                // XL shows the answer only for the current question. Moving to another question
                // runs setChoice, which shows and enables the radio buttons again.
                ShowAnswer(currentQidIndex);

            }
        }

        /// <summary>
        /// 标记按钮的方法体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemark_Click(object sender, EventArgs e)
        {

            // The tag is the toggle state: 1 sets a mark and 0 removes it. The designer stores "1"
            // as a string while this code stores integers, and Convert.ToInt16 accepts both. If
            // the database call throws, the text, tag and icon keep their previous state.
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                case 0:
                    try
                    {   //取消标记，前面小方框设置为不可见
                        QList[currentQidIndex].delRemark(connectStr);
                        pbRemark.Visible = false;
                        (sender as Button).Text = "标识";
                        (sender as Button).Tag = 1;
                    }
                    catch (Exception ex)
                    {
                        utilities.showMessage("错误", "在取消标识该题目时发生异常！\n" + ex.Message);
                    }
                    break;
                case 1:
                    try
                    {   //设置标记，前面小方框设置为可见
                        QList[currentQidIndex].setRemark(connectStr);
                        pbRemark.Visible = true;
                        (sender as Button).Text = "取消标识";
                        (sender as Button).Tag = 0;
                    }
                    catch (Exception ex)
                    {
                        utilities.showMessage("错误", "在标识该题目时发生异常！\n" + ex.Message);
                    }
                    break;
            }
        }

        /// <summary>
        /// 备注按钮的方法体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMemo_Click(object sender, EventArgs e)
        {
            // The dialog gets the student connection and the current question. Yes means a memo
            // now exists and No means none does. Any other result leaves the memo icon as it was.
            FrmMemo frm = new FrmMemo();
            frm.connectStr = connectStr;
            frm.currentQ = QList[currentQidIndex];
            switch (frm.ShowDialog())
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
        /// 解析按钮的方法体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDesc_Click(object sender, EventArgs e)
        {
            // The same tag toggle is used as for marking. 1 loads the current question's
            // explanation from the question database into the bottom pane, and 0 clears it.
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                //1和0两个选项体
                case 1:
                    webMemo.DocumentText = QList[currentQidIndex].getJiXi(connectStr3);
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
        /// 查看翻译的方法体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            // Showing the translation splits the container into two equal panes: the width minus
            // the 3-pixel splitter, halved. A width of 714 gives (714 − 3) ÷ 2 = 355. The splitter
            // is then fixed so the user cannot drag it.
            switch (Convert.ToInt16((sender as Button).Tag))
            {
                //1和0两个选项体
                case 1:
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

        /// <summary>
        /// 当选项表格改变大小时，改变字符的行间距
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableLayoutPanel1_Resize(object sender, EventArgs e)
        {
            // Line counts depend on the panel width, so a resize reruns the measurement and
            // setChoice. The null checks cover Resize events raised during layout, before Load has
            // filled PList.
            if (this.PList != null)
            {
                if (PList[currentPidIndex] != null)
                {
                    if (PList[currentPidIndex].Choice != null)
                    {
                        getCharWidthHeight();
                        ChoiceList = PList[currentPidIndex].Choice;
                        setChoice(ChoiceList);
                        // 重建选项后恢复本题的评阅或作答显示
                        if (mode == TestMode.review)
                            ShowAnswer(currentQidIndex);
                        else
                            foreach (RadioButton rb in new RadioButton[] { rbA, rbB, rbC, rbD, rbE, rbF })
                                rb.Checked = Convert.ToChar(rb.Tag) == QList[currentQidIndex].UserAnswer;
                    }
                }
            }
        }
        
        /// <summary>
        /// 加载新题目，将解析区域显示区域置0.
        /// </summary>
        void ResetBtnDesc()
        {
            // The tag is compared as a string because it may hold the designer's string "1" or an
            // integer set in code. Both give "0" or "1" through ToString.
            if (btnDesc.Tag.ToString() == "0")  //解析按钮tag属性是0，说明解析已经显示，翻页时将其隐藏.
            {
                webMemo.DocumentText = Helper.EmptyContent;
                btnDesc.Text = "查看解析";
                btnDesc.Tag = 1;
            }
        }

        /// <summary>
        /// Runs every 10 seconds once initTimer starts it. Each tick saves the log with the current
        /// time as its end.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            updateLogtmp();
        }
        void updateLogtmp()
        {
            log.EndedDate = DateTime.Now;
            // Any exception from the save is caught and dropped. A failed periodic write leaves
            // the quiz running, and the next tick tries again.
            try
            {
                log.updateLogTmp(connectStr);
            }
            catch (Exception)
            {                
                
            }
        }


        /// <summary>
        /// The dialog shows the elapsed time just as submit does. On OK the log is finished and
        /// this control is replaced by the control that matches tranInfo.transType.
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {
            endDate = DateTime.Now;
            timer1.Stop();
            timer1.Enabled = false;
            TimeSpan timeSpan = endDate.Subtract(startedDate);
            ConfirmDialog frm = new ConfirmDialog();
            frm.title = "提示";
            frm.message = string.Format("本次测验共用时 {0}时{1}分{2}秒 ， 您确定要退出吗？", timeSpan.Hours.ToString(), timeSpan.Minutes.ToString(), timeSpan.Seconds.ToString());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                log.EndedDate = endDate;
                // timer2 is stopped before the final save so no tick writes the log after the end
                // time has been fixed.
                timer2.Stop();
                updateLogtmp();
                Panel pnl = (Panel)this.Parent;
                pnl.Controls.Clear();
                // DXXL rebuilds the catalog control with the connections and service address. XXJH
                // rebuilds the plan control in "Return" mode with the plan's day counts.
                switch (tranInfo.transType)
                {
                    case transitType.DXXL:
                        ExamUI.DXXL_Catalog UCDXXL = new ExamUI.DXXL_Catalog();
                        UCDXXL.connectStr = connectStr;
                        UCDXXL.connectStr2 = connectStr2;
                        UCDXXL.connectStr3 = connectStr3;
                        UCDXXL.wsAddress = wsAddress;
                        pnl.Controls.Add(UCDXXL);
                        UCDXXL.Dock = DockStyle.Fill;
                        this.Dispose();
                        break;
                    case transitType.XXJH:
                        XXJH.Plan planUC = new XXJH.Plan();
                        planUC.connectStr = connectStr;
                        planUC.connectStr2 = connectStr2;
                        planUC.connectStr3 = connectStr3;
                        planUC.mode = "Return";
                        planUC.days = tranInfo.xxjhDays;
                        planUC.remainDays = tranInfo.xxjhRemainDays;
                        pnl.Controls.Add(planUC);
                        planUC.Dock = DockStyle.Fill;
                        this.Dispose();
                        break;
                }
            }
        }
    }
}
