/*
 * Builds a read-only list of the questions a user has flagged in the current paper. When the form
 * loads, it reads every row of the QRemark table through an OLE DB connection into memory. It then
 * walks the six paper sections in order and adds a row for each question whose type code and QID
 * appear in that table. Each row shows the section name, the number shown for that question in the
 * paper, and whether the question has an answer. The caller must set currentPaper and connectStr
 * before the form is shown.
 */
using CommonLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using CommonCtrlEx;

namespace ExamUi
{
    /// <summary>
    /// 标注题目列表
    /// </summary>
    public class FrmRemarkList : dlgBase 
    {
       private CSharpWin.ButtonEx buttonEx1;
       /// <summary>
       /// Filled only by the Load handler, with one row per flagged question and three columns:
       /// section, displayed number and answer status.
       /// </summary>
       private CSharpWin.ListViewEx listViewEx1;
       private System.Windows.Forms.ColumnHeader columnHeader1;
       private System.Windows.Forms.ColumnHeader columnHeader2;
       private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Load reads PaperParts indexes 0 to 5 from this paper, so it must hold at least six parts
        /// of the expected list types.
        /// </summary>
        private CommonLib.Paper paper = null;
        /// <summary>
        /// 试卷
        /// </summary>
        public CommonLib.Paper currentPaper {
            get { return paper; }
            set { paper = value; }
        }
        /// <summary>
        /// OLE DB connection string that Load opens to read the QRemark table.
        /// </summary>
        private string connection = "";
        /// <summary>
        /// 数据库连接
        /// </summary>
        public string connectStr {
            get { return connection; }
            set { connection = value; }
        }
        private string connection2 = "";
        public string connectStr2 {
            get { return connection2; }
            set { connection2 = value; }
        }
        private string connection3 = "";
        public string connectStr3 {
            get { return connection3; }
            set { connection3 = value; }
        }

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRemarkList()
        {
            // The designer code hooks FrmRemarkList_Load here, so the list is built on first
            // display, after the caller has set the properties.
            InitializeComponent();
        }
        private void FrmRemarkList_Load(object sender, EventArgs e)
        {
            this.Text = "标注题目列表";
            // The whole QRemark table is loaded once and then filtered in memory with
            // DataTable.Select for each question, so no query runs per question.
            DataTable dt = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = string.Format("select * from QRemark");
                    OleDbDataAdapter adp = new OleDbDataAdapter(cmd);
                    adp.Fill(dt);
                }
            }
            // Part 0 is a flat list of questions, while later parts are passages, and the cast
            // throws InvalidCastException if the part holds another type. Its displayed number is
            // simply i+1, so the first question shows 1.
            List<QInTest> Q1List = (List<QInTest>)currentPaper.PaperParts[0];
            for (int i = 0; i < Q1List.Count; i++)
            {
                QInTest qt = Q1List[i];
                // QID is inserted without quotes, so the filter compares it as a number. Any count
                // above zero adds the row, and duplicate remark rows still give only one row.
                if (dt.Select(string.Format("QType='Q1' and QID = {0}",qt.QID.ToString())).Length>0)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = "词汇选项";
                    lvi.SubItems.Add((i + 1).ToString());
                    // A nonzero UserAnswer counts as answered and shows 已做. Zero leaves the status
                    // cell empty.
                    if (qt.UserAnswer != 0)
                    {
                        lvi.SubItems.Add("已做");
                    }
                    else
                    {
                        lvi.SubItems.Add("");
                    }
                    // Rows are added in paper order, so the list runs section by section and by
                    // position within each section.
                    listViewEx1.Items.Add(lvi);
                }
            }
            // Parts 1 to 5 each hold passages, and each passage owns its questions in QList, hence
            // the nested loops.
            List<PInTest> Q2List = (List<PInTest>)currentPaper.PaperParts[1];
            for (int i = 0; i < Q2List.Count; i++)
            {
                for (int j = 0; j < Q2List[i].QList.Count; j++)
                {
                    QInTest qt = Q2List[i].QList[j];
                    if (dt.Select(string.Format("QType='Q2' and QID = {0}",qt.QID.ToString())).Length>0)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = "判断对错";
                        // The displayed number is the passage index times seven plus the position
                        // inside it, counted from 16. For example, passage 1, question 2 shows
                        // 1*7+2+16 = 25. The next section counts eight a passage from 23.
                        lvi.SubItems.Add((i * 7 + j + 16).ToString());
                        if (qt.UserAnswer != 0)
                        {
                            lvi.SubItems.Add("已做");
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        listViewEx1.Items.Add(lvi);
                    }
                }
            }
            List<PInTest> Q3List = (List<PInTest>)currentPaper.PaperParts[2];
            for (int i = 0; i < Q3List.Count; i++)
            {
                for (int j = 0; j < Q3List[i].QList.Count; j++)
                {
                    QInTest qt = Q3List[i].QList[j];
                    if (dt.Select(string.Format("QType='Q3' and QID = {0}",qt.QID.ToString())).Length>0)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = "概意完句";
                        // Eight questions per passage, counted from 23. For example, passage 1,
                        // question 3 shows 1*8+3+23 = 34.
                        lvi.SubItems.Add((i * 8 + j + 23).ToString());
                        if (qt.UserAnswer != 0)
                        {
                            lvi.SubItems.Add("已做");
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        listViewEx1.Items.Add(lvi);
                    }
                }
            }
            List<PInTest> Q4List = (List<PInTest>)currentPaper.PaperParts[3];
            for (int i = 0; i < Q4List.Count; i++)
            {
                for (int j = 0; j < Q4List[i].QList.Count; j++)
                {
                    QInTest qt = Q4List[i].QList[j];
                    if (dt.Select(string.Format("QType='Q4' and QID = {0}",qt.QID.ToString())).Length>0)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = "阅读理解";
                        // Five per passage from 31. For example, passage 2, question 4 shows
                        // 2*5+4+31 = 45.
                        lvi.SubItems.Add((i * 5 + j + 31).ToString());
                        if (qt.UserAnswer != 0)
                        {
                            lvi.SubItems.Add("已做");
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        listViewEx1.Items.Add(lvi);
                    }
                }
            }
            List<PInTest> Q5List = (List<PInTest>)currentPaper.PaperParts[4];
            for (int i = 0; i < Q5List.Count; i++)
            {
                for (int j = 0; j < Q5List[i].QList.Count; j++)
                {
                    QInTest qt = Q5List[i].QList[j];
                    if (dt.Select(string.Format("QType='Q5' and QID = {0}",qt.QID.ToString())).Length>0)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = "补全短文";
                        // Five per passage from 46. For example, passage 0, question 4 shows
                        // 0*5+4+46 = 50.
                        lvi.SubItems.Add((i * 5 + j + 46).ToString());
                        if (qt.UserAnswer != 0)
                        {
                            lvi.SubItems.Add("已做");
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        listViewEx1.Items.Add(lvi);
                    }

                }
            }
            List<PInTest> Q6List = (List<PInTest>)currentPaper.PaperParts[5];
            for (int i = 0; i < Q6List.Count; i++)
            {
                for (int j = 0; j < Q6List[i].QList.Count; j++)
                {
                    QInTest qt = Q6List[i].QList[j];
                    if (dt.Select(string.Format("QType='Q6' and QID = {0}",qt.QID.ToString())).Length>0)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = "完形填空";
                        // Fifteen per passage from 51. For example, passage 0, question 14 shows
                        // 0*15+14+51 = 65.
                        lvi.SubItems.Add((i * 15 + j + 51).ToString());
                        if (qt.UserAnswer != 0)
                        {
                            lvi.SubItems.Add("已做");
                        }
                        else
                        {
                            lvi.SubItems.Add("");
                        }
                        listViewEx1.Items.Add(lvi);
                    }
                }
            }
        }
       /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, so releasing it here frees the list images. This runs
            // only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's cleanup runs on both paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体组件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRemarkList));
            this.buttonEx1 = new CSharpWin.ButtonEx();
            this.listViewEx1 = new CSharpWin.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonEx1);
            this.panel6.Location = new System.Drawing.Point(0, 435);
            this.panel6.Size = new System.Drawing.Size(284, 10);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.listViewEx1);
            this.panel7.Padding = new System.Windows.Forms.Padding(10);
            this.panel7.Size = new System.Drawing.Size(284, 435);
            this.lblTitle.Size = new System.Drawing.Size(0, 20);
            this.lblTitle.Text = "";
            // 
            // buttonEx1
            // 
            this.buttonEx1.Location = new System.Drawing.Point(121, 6);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(75, 36);
            this.buttonEx1.TabIndex = 0;
            this.buttonEx1.Text = "跳转";
            this.buttonEx1.UseVisualStyleBackColor = true;
            this.buttonEx1.Visible = false;
            // 
            // listViewEx1
            // 
            this.listViewEx1.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listViewEx1.BackColor = System.Drawing.Color.White;
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.LargeImageList = this.imageList1;
            this.listViewEx1.Location = new System.Drawing.Point(10, 10);
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.OwnerDraw = true;
            this.listViewEx1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.listViewEx1.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listViewEx1.RowBackColor2 = System.Drawing.Color.WhiteSmoke;
            this.listViewEx1.Size = new System.Drawing.Size(264, 415);
            this.listViewEx1.SmallImageList = this.imageList1;
            this.listViewEx1.TabIndex = 0;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "题型";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "题号";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "做题情况";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "document_edit.png");
            // 
            // FrmRemarkList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 484);
            this.Name = "FrmRemarkList";
            this.Text = "FrmRemarkList";
            this.Load += new System.EventHandler(this.FrmRemarkList_Load);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
