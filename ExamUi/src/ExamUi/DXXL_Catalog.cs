/*
 * Lists every Q4 and Q5 question group with its exam and practice status. On the exam or practice
 * button it swaps itself out of the parent panel for the drill control of the selected group.
 * showDrill is the shared builder, which the result page also uses to reopen a group for review.
 * It takes the four connection settings and forwards them unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;

namespace ExamUI
{
    /// <summary>
    /// 单项训练目录：阅读理解（Q4）和补全短文（Q5）的题组及其考试、练习情况
    /// </summary>
    public class DXXL_Catalog : UserControl
    {
        public string connectStr { get; set; }
        public string connectStr2 { get; set; }
        public string connectStr3 { get; set; }
        public string wsAddress { get; set; }

        public DXXL_Catalog()
        {
            InitializeComponent();
        }

        private void DXXL_Catalog_Load(object sender, EventArgs e)
        {
            // Q4 groups are listed before Q5. Groups come from connectStr3, while their exam (KS)
            // and practice (XL) status comes from connectStr.
            foreach (string qtype in new[] { "Q4", "Q5" })
            {
                foreach (QGroup g in QGroup.getQGroups(qtype, connectStr3))
                {
                    ListViewItem lvi = new ListViewItem(g.GroupName);
                    lvi.SubItems.Add(g.getQGroupStatusKS(connectStr));
                    lvi.SubItems.Add(g.getQGroupStatusXL(connectStr));
                    // The group is kept on the row so btnStart can hand it to showDrill.
                    lvi.Tag = g;
                    lvGroups.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// 在 p 中以题组的单项训练控件（Q4 阅读理解，Q5 补全短文）替换当前内容。
        /// plist 为 null 时由控件自己读取题组；查看答卷时传入已答的文章。
        /// </summary>
        internal static void showDrill(Panel p, QGroup group, List<PInTest> plist, TestMode mode, ExamMode examMode, transitInfo tranInfo,
            string connectStr, string connectStr2, string connectStr3, string wsAddress)
        {
            // The first character of QType is dropped, so "Q4" asks for type info "4".
            string info = new PlanDetail().getQTypeInfo(connectStr3, group.QType.Substring(1));
            UserControl uc;
            // Any type other than Q4 gets the cloze control.
            if (group.QType == "Q4")
            {
                ReadingTestControl r = new ReadingTestControl();
                r.connectStr = connectStr;
                r.connectStr2 = connectStr2;
                r.connectStr3 = connectStr3;
                r.wsAddress = wsAddress;
                r.currentQgroup = group;
                r.PList = plist;
                r.mode = mode;
                r.examMode = examMode;
                r.tranInfo = tranInfo;
                r.QInfo = info;
                uc = r;
            }
            else
            {
                PassageClozeQuiz q = new PassageClozeQuiz();
                q.connectStr = connectStr;
                q.connectStr2 = connectStr2;
                q.connectStr3 = connectStr3;
                q.wsAddress = wsAddress;
                q.currentQgroup = group;
                q.PList = plist;
                q.mode = mode;
                q.examMode = examMode;
                q.tranInfo = tranInfo;
                q.QInfo = info;
                uc = q;
            }
            // Clear removes the current content without disposing it, so callers dispose
            // themselves afterwards.
            p.Controls.Clear();
            p.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
        }

        // 考试按钮的 Tag 为 KS，练习按钮的 Tag 为 XL
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (lvGroups.SelectedItems.Count == 0)
            {
                CommonCtrlEx.utilities.showMessage("提示", "请先选择一个题组。");
                return;
            }
            transitInfo ti = new transitInfo();
            ti.transType = transitType.DXXL;
            // The button's Tag, "KS" or "XL", must match an ExamMode name, or Enum.Parse throws.
            ExamMode em = (ExamMode)Enum.Parse(typeof(ExamMode), ((Button)sender).Tag.ToString());
            // Parent must be a Panel. A null plist makes the drill control load the group itself.
            showDrill((Panel)this.Parent, (QGroup)lvGroups.SelectedItems[0].Tag, null, TestMode.newdo, em, ti, connectStr, connectStr2, connectStr3, wsAddress);
            // showDrill has cleared the parent, so this control is already detached and is
            // disposed here.
            this.Dispose();
        }

        #region 组件设计器生成的代码

        private CSharpWin.ListViewEx lvGroups;
        private ColumnHeader chName;
        private ColumnHeader chKS;
        private ColumnHeader chXL;
        private Panel pnlButtons;
        private CSharpWin.ButtonEx btnKS;
        private CSharpWin.ButtonEx btnXL;

        private void InitializeComponent()
        {
            this.lvGroups = new CSharpWin.ListViewEx();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chKS = new System.Windows.Forms.ColumnHeader();
            this.chXL = new System.Windows.Forms.ColumnHeader();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnKS = new CSharpWin.ButtonEx();
            this.btnXL = new CSharpWin.ButtonEx();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvGroups
            // 
            this.lvGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chKS,
            this.chXL});
            this.lvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGroups.FullRowSelect = true;
            this.lvGroups.MultiSelect = false;
            this.lvGroups.Name = "lvGroups";
            this.lvGroups.OwnerDraw = true;
            this.lvGroups.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.lvGroups.RowBackColor2 = System.Drawing.Color.WhiteSmoke;
            this.lvGroups.View = System.Windows.Forms.View.Details;
            // 
            // chName
            // 
            this.chName.Text = "题组";
            this.chName.Width = 160;
            // 
            // chKS
            // 
            this.chKS.Text = "考试情况";
            this.chKS.Width = 420;
            // 
            // chXL
            // 
            this.chXL.Text = "练习情况";
            this.chXL.Width = 220;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnKS);
            this.pnlButtons.Controls.Add(this.btnXL);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(791, 45);
            // 
            // btnKS
            // 
            this.btnKS.Location = new System.Drawing.Point(10, 6);
            this.btnKS.Name = "btnKS";
            this.btnKS.Size = new System.Drawing.Size(85, 32);
            this.btnKS.Tag = "KS";
            this.btnKS.Text = "考试";
            this.btnKS.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnXL
            // 
            this.btnXL.Location = new System.Drawing.Point(105, 6);
            this.btnXL.Name = "btnXL";
            this.btnXL.Size = new System.Drawing.Size(85, 32);
            this.btnXL.Tag = "XL";
            this.btnXL.Text = "练习";
            this.btnXL.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // DXXL_Catalog
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lvGroups);
            this.Controls.Add(this.pnlButtons);
            this.Name = "DXXL_Catalog";
            this.Size = new System.Drawing.Size(791, 500);
            this.Load += new System.EventHandler(this.DXXL_Catalog_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
