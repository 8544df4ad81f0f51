/*
 * Study plan view. It shows the days left, then lists every row of dbo_PlanDetail from connectStr3
 * with a status computed against connectStr. Starting a supported item hands the parent panel to a
 * single-item drill and disposes this control.
 */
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
        /// <summary>
        /// The caller sets these before Load. They are shown in the label and passed on to the
        /// drill through transitInfo.
        /// </summary>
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
                    // Rows are sorted by planID and then planDetailID, and that order is the list
                    // order.
                    cmd.CommandText = "select * from dbo_PlanDetail order by planID, planDetailID";
                    OleDbDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        PlanDetail pd = new PlanDetail();
                        pd.planID = Convert.ToInt32(rd["planID"]);
                        pd.planDetailID = Convert.ToInt32(rd["planDetailID"]);
                        pd.className = rd["className"].ToString();
                        pd.classType = rd["classType"].ToString();
                        // A null column makes Convert.ToInt32 throw, which aborts loading the
                        // list.
                        pd.classNo = Convert.ToInt32(rd["classNo"]);
                        items.Add(pd);
                    }
                    // All rows are read and the connection closed before any status lookups start.
                    rd.Close();
                }
            }
            foreach (PlanDetail pd in items)
            {
                ListViewItem lvi = new ListViewItem(pd.className);
                lvi.SubItems.Add(pd.getPlanDetailStatus(connectStr));
                // The PlanDetail is kept in Tag so btnStart_Click can recover it from the selected
                // row.
                lvi.Tag = pd;
                lvPlan.Items.Add(lvi);
            }
        }

        // 阅读理解、补全短文的考试和练习项开始该题组的单项训练，其余项只显示学习情况
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection.
            if (lvPlan.SelectedItems.Count == 0) return;
            PlanDetail pd = (PlanDetail)lvPlan.SelectedItems[0].Tag;
            switch (pd.classType)
            {
                case "FZQ4KS":
                case "FZQ4XL":
                case "FZQ5KS":
                case "FZQ5XL":
                    // For "FZQ4KS", Substring(2, 2) gives "Q4" and Substring(4) gives "KS", which
                    // Enum.Parse turns into ExamMode.KS by name. Any other classType falls through
                    // and nothing happens.
                    string qtype = pd.classType.Substring(2, 2);
                    QGroup g = pd.getQGroup(connectStr3, qtype);
                    g.QType = qtype;
                    transitInfo ti = new transitInfo();
                    ti.transType = transitType.XXJH;
                    ti.xxjhDays = days;
                    ti.xxjhRemainDays = remainDays;
                    ExamMode em = (ExamMode)Enum.Parse(typeof(ExamMode), pd.classType.Substring(4));
                    // The parent must be a Panel, as MainForm's content panel is. The drill takes
                    // over that panel, carrying the day counts, before this control disposes
                    // itself.
                    ExamUI.DXXL_Catalog.showDrill((Panel)this.Parent, g, null, TestMode.newdo, em, ti, connectStr, connectStr2, connectStr3, null);
                    this.Dispose();
                    break;
            }
        }

        #region 组件设计器生成的代码

        private Label lblDays;
        private CSharpWin.ListViewEx lvPlan;
        private ColumnHeader chName;
        private ColumnHeader chStatus;
        private Panel pnlButtons;
        private CSharpWin.ButtonEx btnStart;

        private void InitializeComponent()
        {
            this.lblDays = new System.Windows.Forms.Label();
            this.lvPlan = new CSharpWin.ListViewEx();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnStart = new CSharpWin.ButtonEx();
            this.pnlButtons.SuspendLayout();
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
            this.lvPlan.MultiSelect = false;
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
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnStart);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(791, 45);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(10, 6);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(85, 32);
            this.btnStart.Text = "开始学习";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // Plan
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lvPlan);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.pnlButtons);
            this.Name = "Plan";
            this.Size = new System.Drawing.Size(791, 500);
            this.Load += new System.EventHandler(this.Plan_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
