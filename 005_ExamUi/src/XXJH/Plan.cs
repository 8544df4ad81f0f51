using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using CommonLib;

namespace XXJH
{
    /// <summary>
    /// 学习计划：距考试的天数和各计划项的学习情况
    /// </summary>
    public class Plan : UserControl
    {
        public string connectStr { get; set; }
        public string connectStr2 { get; set; }
        public string connectStr3 { get; set; }
        public string mode { get; set; }                        //从单项训练返回时为 "Return"
        public int days { get; set; }
        public int remainDays { get; set; }

        public Plan()
        {
            InitializeComponent();
        }

        private void Plan_Load(object sender, EventArgs e)
        {
            lblDays.Text = string.Format("距离考试还有{0}天，剩余学习天数：{1}天", days, remainDays);
            List<PlanDetail> items = new List<PlanDetail>();
            using (OleDbConnection conn = new OleDbConnection(connectStr3))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select * from dbo_PlanDetail order by planID, planDetailID";
                    OleDbDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        PlanDetail pd = new PlanDetail();
                        pd.planID = Convert.ToInt32(rd["planID"]);
                        pd.planDetailID = Convert.ToInt32(rd["planDetailID"]);
                        pd.className = rd["className"].ToString();
                        pd.classType = rd["classType"].ToString();
                        pd.classNo = Convert.ToInt32(rd["classNo"]);
                        items.Add(pd);
                    }
                    rd.Close();
                }
            }
            foreach (PlanDetail pd in items)
            {
                ListViewItem lvi = new ListViewItem(pd.className);
                lvi.SubItems.Add(pd.getPlanDetailStatus(connectStr));
                lvi.Tag = pd;
                lvPlan.Items.Add(lvi);
            }
        }

        #region 组件设计器生成的代码

        private Label lblDays;
        private CSharpWin.ListViewEx lvPlan;
        private ColumnHeader chName;
        private ColumnHeader chStatus;

        private void InitializeComponent()
        {
            this.lblDays = new System.Windows.Forms.Label();
            this.lvPlan = new CSharpWin.ListViewEx();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblDays
            // 
            this.lblDays.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDays.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.lblDays.Name = "lblDays";
            this.lblDays.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblDays.Size = new System.Drawing.Size(791, 40);
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvPlan
            // 
            this.lvPlan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chStatus});
            this.lvPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPlan.FullRowSelect = true;
            this.lvPlan.Name = "lvPlan";
            this.lvPlan.OwnerDraw = true;
            this.lvPlan.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.lvPlan.RowBackColor2 = System.Drawing.Color.WhiteSmoke;
            this.lvPlan.View = System.Windows.Forms.View.Details;
            // 
            // chName
            // 
            this.chName.Text = "学习内容";
            this.chName.Width = 300;
            // 
            // chStatus
            // 
            this.chStatus.Text = "学习情况";
            this.chStatus.Width = 400;
            // 
            // Plan
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lvPlan);
            this.Controls.Add(this.lblDays);
            this.Name = "Plan";
            this.Size = new System.Drawing.Size(791, 500);
            this.Load += new System.EventHandler(this.Plan_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
