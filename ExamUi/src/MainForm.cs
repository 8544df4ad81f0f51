/*
 * Main window. It reads connection strings, a paper ID and the exam date from app settings, then
 * docks one view at a time into the content panel. btnPlan_Click is also the Load handler. At
 * startup it shows the placement exam if no placement test has been logged, and the study plan
 * otherwise.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;
using CommonLib;

namespace ExamUI
{
    /// <summary>
    /// 主窗体：内容区和“学习计划”“单项训练”两个按钮
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// These initializers run when the form is constructed. examDate must be exactly
        /// yyyy-MM-dd, or ParseExact throws.
        /// </summary>
        string connectStr = ConfigurationManager.AppSettings["connectStr"];
        string connectStr2 = ConfigurationManager.AppSettings["connectStr2"];
        string connectStr3 = ConfigurationManager.AppSettings["connectStr3"];
        int paperID = Convert.ToInt32(ConfigurationManager.AppSettings["paperID"]);
        DateTime examDate = DateTime.ParseExact(ConfigurationManager.AppSettings["examDate"], "yyyy-MM-dd", CultureInfo.InvariantCulture);

        public MainForm()
        {
            InitializeComponent();
        }

        // 未做过摸底测验时先做摸底测验，否则显示学习计划
        private void btnPlan_Click(object sender, EventArgs e)
        {
            // Clearing first keeps exactly one view in the panel.
            pnlContent.Controls.Clear();
            Control uc;
            if (!ExamLog.isMDKSed(connectStr))
            {
                XXJH.PlacementExam exam = new XXJH.PlacementExam();
                // The placement paper is loaded through a PlanDetail whose classNo is the
                // configured paperID.
                exam.currentPaper = new PlanDetail { classNo = paperID }.getPaper(connectStr3);
                exam.PaperID = paperID;
                exam.connectStr = connectStr;
                exam.connectStr2 = connectStr2;
                exam.connectStr3 = connectStr3;
                exam.mode = TestMode.newdo;
                exam.ExamMode = ExamMode.KS;
                exam.destDate = examDate;
                uc = exam;
            }
            else
            {
                XXJH.Plan plan = new XXJH.Plan();
                plan.connectStr = connectStr;
                plan.connectStr2 = connectStr2;
                plan.connectStr3 = connectStr3;
                // If the exam is 30 days after today, days is 30. It goes negative once the date
                // has passed, and remainDays starts out equal to it.
                plan.days = (examDate - DateTime.Today).Days;
                plan.remainDays = plan.days;
                uc = plan;
            }
            pnlContent.Controls.Add(uc);
            // Fill docking makes the view take the whole content panel below the button bar.
            uc.Dock = DockStyle.Fill;
        }

        private void btnDXXL_Click(object sender, EventArgs e)
        {
            pnlContent.Controls.Clear();
            // The catalog gets the same three connection strings as the other views.
            DXXL_Catalog catalog = new DXXL_Catalog();
            catalog.connectStr = connectStr;
            catalog.connectStr2 = connectStr2;
            catalog.connectStr3 = connectStr3;
            pnlContent.Controls.Add(catalog);
            catalog.Dock = DockStyle.Fill;
        }

        #region 组件设计器生成的代码

        private Panel pnlTop;
        private Panel pnlContent;
        private CSharpWin.ButtonEx btnPlan;
        private CSharpWin.ButtonEx btnDXXL;

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.btnPlan = new CSharpWin.ButtonEx();
            this.btnDXXL = new CSharpWin.ButtonEx();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnPlan);
            this.pnlTop.Controls.Add(this.btnDXXL);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 45);
            // 
            // btnPlan
            // 
            this.btnPlan.Location = new System.Drawing.Point(10, 6);
            this.btnPlan.Name = "btnPlan";
            this.btnPlan.Size = new System.Drawing.Size(100, 32);
            this.btnPlan.Text = "学习计划";
            this.btnPlan.Click += new System.EventHandler(this.btnPlan_Click);
            // 
            // btnDXXL
            // 
            this.btnDXXL.Location = new System.Drawing.Point(120, 6);
            this.btnDXXL.Name = "btnDXXL";
            this.btnDXXL.Size = new System.Drawing.Size(100, 32);
            this.btnDXXL.Text = "单项训练";
            this.btnDXXL.Click += new System.EventHandler(this.btnDXXL_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Name = "pnlContent";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTop);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "职称英语考试学习软件";
            this.Load += new System.EventHandler(this.btnPlan_Click);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
