/*
 * Grades a finished placement test, stores the result and then moves the user on to a study plan.
 * When the control loads, score walks the paper's six parts in order and writes the choice string
 * and the total onto log. The log is then saved with save2, and resultText shows each part's
 * score. The plan button swaps this control for a Plan in the same parent Panel, passing on the
 * connection strings and the number of days left until destdate. currentPaper, log and connectStr
 * must be set before the control loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonLib;

namespace XXJH
{
    /// <summary>
    /// 摸底测验交卷：评分，保存成绩，然后进入学习计划
    /// </summary>
    public class TestStep2 : UserControl
    {
        public Paper currentPaper { get; set; }
        public string connectStr { get; set; }
        public string connectStr2 { get; set; }
        public string connectStr3 { get; set; }
        /// <summary>
        /// The log that score fills with Choice and Score before TestStep2_Load saves it.
        /// </summary>
        public ExamLog log { get; set; }
        /// <summary>
        /// Only its date part counts: btnPlan_Click subtracts today from it in whole days.
        /// </summary>
        public DateTime destdate { get; set; }

        // 各部分每题的分数，满分共100分
        static readonly int[] points = { 1, 1, 1, 3, 2, 1 };
        /// <summary>
        /// Index-aligned with points, so partNames[i] labels the part that earns points[i] per
        /// correct answer.
        /// </summary>
        static readonly string[] partNames = { "词汇选项", "阅读判断", "概括大意与完成句子", "阅读理解", "补全短文", "完形填空" };

        public TestStep2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按 UserAnswer 与 StandardAnswer 评分，写入 log 的 Choice 和 Score，返回各部分得分。
        /// Choice 按题序记下每题的选择，未答的题记为“-”。
        /// </summary>
        public static decimal[] score(Paper paper, ExamLog log)
        {
            // One slot per part, summed at the end; a part with no correct answers stays 0.
            decimal[] parts = new decimal[points.Length];
            StringBuilder choice = new StringBuilder();
            for (int i = 0; i < points.Length; i++)
            {
                // Part 0 holds questions directly; every other part holds passages whose QList
                // entries are flattened in passage order, so Choice keeps the paper's question
                // order.
                List<QInTest> qs = i == 0 ? (List<QInTest>)paper.PaperParts[0] : ((List<PInTest>)paper.PaperParts[i]).SelectMany(p => p.QList).ToList();
                foreach (QInTest q in qs)
                {
                    // An unanswered question is written as '-', so answers A, none and C give
                    // "A-C".
                    choice.Append(q.UserAnswer == 0 ? '-' : q.UserAnswer);
                    // An unanswered question only scores if its StandardAnswer equals the same
                    // empty value. In part 3 (阅读理解), two matches give 2 × 3 = 6.
                    if (q.UserAnswer == q.StandardAnswer) parts[i] += points[i];
                }
            }
            log.Choice = choice.ToString();
            // The total is the plain sum of the part scores, so parts {2,1,3,6,4,2} give 18.
            log.Score = parts.Sum();
            return parts;
        }

        /// <summary>
        /// 总分和各部分得分的文字
        /// </summary>
        public static string resultText(decimal[] parts)
        {
            StringBuilder sb = new StringBuilder();
            // The total comes from parts again rather than from log.Score. It equals log.Score
            // only when parts is the array score returned.
            sb.AppendFormat("总成绩：{0}分\n\n", parts.Sum());
            for (int i = 0; i < parts.Length; i++)
            {
                // parts must not be longer than partNames. With i = 0 and 2 points this prints
                // 第1部分 词汇选项：2分.
                sb.AppendFormat("第{0}部分 {1}：{2}分\n", i + 1, partNames[i], parts[i]);
            }
            return sb.ToString();
        }

        private void TestStep2_Load(object sender, EventArgs e)
        {
            // Scoring comes first because it sets log.Choice and log.Score, which save2 then
            // writes.
            decimal[] parts = score(currentPaper, log);
            log.save2(connectStr);
            lblResult.Text = resultText(parts);
        }

        // 根据考试日期制定学习计划
        private void btnPlan_Click(object sender, EventArgs e)
        {
            // Assumes the control sits directly in a Panel; Clear removes this control so only the
            // plan is shown.
            Panel p = (Panel)this.Parent;
            p.Controls.Clear();
            Plan plan = new Plan();
            plan.connectStr = this.connectStr;
            plan.connectStr2 = this.connectStr2;
            plan.connectStr3 = this.connectStr3;
            // A destination date of today gives 0; a past date gives a negative count.
            plan.days = (destdate.Date - DateTime.Today).Days;
            plan.remainDays = plan.days;
            p.Controls.Add(plan);
            plan.Dock = DockStyle.Fill;
            // Disposed after the Plan is added, because the Clear above only detached it.
            this.Dispose();
        }

        #region 组件设计器生成的代码

        private Label lblTitle;
        private Label lblResult;
        private CSharpWin.ButtonEx btnPlan;

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnPlan = new CSharpWin.ButtonEx();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(30, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(500, 30);
            this.lblTitle.Text = "摸底测验成绩";
            // 
            // lblResult
            // 
            this.lblResult.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.lblResult.Location = new System.Drawing.Point(30, 60);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(500, 220);
            // 
            // btnPlan
            // 
            this.btnPlan.Location = new System.Drawing.Point(30, 290);
            this.btnPlan.Name = "btnPlan";
            this.btnPlan.Size = new System.Drawing.Size(140, 36);
            this.btnPlan.Text = "制定学习计划";
            this.btnPlan.Click += new System.EventHandler(this.btnPlan_Click);
            // 
            // TestStep2
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnPlan);
            this.Name = "TestStep2";
            this.Size = new System.Drawing.Size(791, 500);
            this.Load += new System.EventHandler(this.TestStep2_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
