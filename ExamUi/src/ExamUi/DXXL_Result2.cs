/*
 * Result page shown after a drill. On Load it scores the answered passages in PList, writes the
 * choices and score into log and saves it, then offers review or return. Both buttons replace this
 * control in its parent panel and dispose it. PList, log, currentQgroup and tranInfo must
 * therefore be set before the control is added.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using CommonLib;

namespace ExamUI
{
    /// <summary>
    /// 单项训练交卷：评分，写入本次测试日志，可查看答卷或返回
    /// </summary>
    public class DXXL_Result2 : UserControl
    {
        public List<PInTest> PList { get; set; }
        public string connectStr { get; set; }
        public string connectStr2 { get; set; }
        public string connectStr3 { get; set; }
        public QGroup currentQgroup { get; set; }
        public GroupTestLog log { get; set; }
        public transitInfo tranInfo { get; set; }
        public string wsAddress { get; set; }

        public DXXL_Result2()
        {
            InitializeComponent();
        }

        // 按答对的题数计分，满分100分；Choice 按题序记下每题的选择，未答的题记为“-”
        private void DXXL_Result2_Load(object sender, EventArgs e)
        {
            int total = 0, right = 0;
            StringBuilder choice = new StringBuilder();
            foreach (PInTest p in PList)
            {
                foreach (QInTest q in p.QList)
                {
                    total++;
                    // A question counts as right only when the user's answer equals the standard
                    // answer.
                    if (q.UserAnswer == q.StandardAnswer) right++;
                    choice.Append(q.UserAnswer == 0 ? '-' : q.UserAnswer);
                }
            }
            log.Choice = choice.ToString();
            // Example: 7 right out of 9 gives 700/9 = 77.777…, which rounds to 77.78. With no
            // questions the score is 0 rather than a division by zero.
            log.Score = total == 0 ? 0 : Math.Round(right * 100m / total, 2);
            // The log is saved only after both Choice and Score are set, and the label reads Score
            // back from it.
            log.updateLog(connectStr);
            lblResult.Text = string.Format("{0}\n\n共{1}题，答对{2}题，成绩：{3}分", currentQgroup.GroupName, total, right, log.Score);
        }

        // 查看答卷：同一题组、同样的答案，以查看模式打开
        private void btnReview_Click(object sender, EventArgs e)
        {
            // Passing PList reopens the same answers instead of reloading the group. The exam mode
            // is KS whichever mode was used.
            DXXL_Catalog.showDrill((Panel)this.Parent, currentQgroup, PList, TestMode.review, ExamMode.KS, tranInfo, connectStr, connectStr2, connectStr3, wsAddress);
            this.Dispose();
        }

        // 返回单项训练目录或学习计划
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Parent is captured before Clear, because Clear detaches this control and Parent
            // would become null.
            Panel parent = (Panel)this.Parent;
            parent.Controls.Clear();
            UserControl uc;
            // A drill entered from the study plan returns to the plan with its day counts; any
            // other source returns to the catalog.
            if (tranInfo.transType == transitType.XXJH)
            {
                XXJH.Plan plan = new XXJH.Plan();
                plan.connectStr = connectStr;
                plan.connectStr2 = connectStr2;
                plan.connectStr3 = connectStr3;
                plan.mode = "Return";
                plan.days = tranInfo.xxjhDays;
                plan.remainDays = tranInfo.xxjhRemainDays;
                uc = plan;
            }
            else
            {
                DXXL_Catalog catalog = new DXXL_Catalog();
                catalog.connectStr = connectStr;
                catalog.connectStr2 = connectStr2;
                catalog.connectStr3 = connectStr3;
                catalog.wsAddress = wsAddress;
                uc = catalog;
            }
            parent.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
            this.Dispose();
        }

        #region 组件设计器生成的代码

        private Label lblTitle;
        private Label lblResult;
        private CSharpWin.ButtonEx btnReview;
        private CSharpWin.ButtonEx btnReturn;

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnReview = new CSharpWin.ButtonEx();
            this.btnReturn = new CSharpWin.ButtonEx();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(30, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(500, 30);
            this.lblTitle.Text = "单项训练成绩";
            // 
            // lblResult
            // 
            this.lblResult.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.lblResult.Location = new System.Drawing.Point(30, 60);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(500, 120);
            // 
            // btnReview
            // 
            this.btnReview.Location = new System.Drawing.Point(30, 190);
            this.btnReview.Name = "btnReview";
            this.btnReview.Size = new System.Drawing.Size(100, 36);
            this.btnReview.Text = "查看答卷";
            this.btnReview.Click += new System.EventHandler(this.btnReview_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(140, 190);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(100, 36);
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // DXXL_Result2
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnReview);
            this.Controls.Add(this.btnReturn);
            this.Name = "DXXL_Result2";
            this.Size = new System.Drawing.Size(791, 500);
            this.Load += new System.EventHandler(this.DXXL_Result2_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
