/*
 * Scores an unfinished baseline test on Load, saves its log and shows the result text with a note
 * to take the test again.
 */
using System;
using System.Windows.Forms;
using CommonLib;

namespace ExamUi
{
    /// <summary>
    /// 退出摸底测验：评分，保存本次记录并显示成绩
    /// </summary>
    public class LNZT_Result : UserControl
    {
        public Paper currentPaper { get; set; }
        public string connectStr { get; set; }
        public string connectStr2 { get; set; }
        public string connectStr3 { get; set; }
        public ExamLog log { get; set; }

        public LNZT_Result()
        {
            InitializeComponent();
        }

        private void LNZT_Result_Load(object sender, EventArgs e)
        {
            // score is given the log before save runs, and its returned part scores are what
            // resultText formats.
            decimal[] parts = XXJH.TestStep2.score(currentPaper, log);
            log.save(connectStr);
            lblResult.Text = XXJH.TestStep2.resultText(parts) + "\n本次测验未交卷，请以后再次进行摸底测验。";
        }

        #region 组件设计器生成的代码

        private Label lblTitle;
        private Label lblResult;

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(30, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(500, 30);
            this.lblTitle.Text = "本次测验成绩";
            // 
            // lblResult
            // 
            this.lblResult.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.lblResult.Location = new System.Drawing.Point(30, 60);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(500, 260);
            // 
            // LNZT_Result
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblResult);
            this.Name = "LNZT_Result";
            this.Size = new System.Drawing.Size(791, 500);
            this.Load += new System.EventHandler(this.LNZT_Result_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
