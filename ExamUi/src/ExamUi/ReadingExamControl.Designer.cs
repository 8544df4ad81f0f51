namespace ExamUi
{
    partial class ReadingExamControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webContent = new System.Windows.Forms.WebBrowser();
            this.webTrans = new System.Windows.Forms.WebBrowser();
            this.pnlQuestion = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pbRemark = new System.Windows.Forms.PictureBox();
            this.pbMemo = new System.Windows.Forms.PictureBox();
            this.pbIsRight = new System.Windows.Forms.PictureBox();
            this.rbA = new CSharpWin.RadioButtonEx();
            this.rbB = new CSharpWin.RadioButtonEx();
            this.rbC = new CSharpWin.RadioButtonEx();
            this.rbD = new CSharpWin.RadioButtonEx();
            this.lbChA = new System.Windows.Forms.Label();
            this.lbChB = new System.Windows.Forms.Label();
            this.lbChC = new System.Windows.Forms.Label();
            this.lbChD = new System.Windows.Forms.Label();
            this.lblErrInfo = new System.Windows.Forms.Label();
            this.webMemo = new System.Windows.Forms.WebBrowser();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlSubmit = new System.Windows.Forms.Panel();
            this.btnPre = new CSharpWin.ButtonEx();
            this.btnNext = new CSharpWin.ButtonEx();
            this.btnSubmit = new CSharpWin.ButtonEx();
            this.btnTrans = new CSharpWin.ButtonEx();
            this.btnDesc = new CSharpWin.ButtonEx();
            this.btnRemark = new CSharpWin.ButtonEx();
            this.btnMemo = new CSharpWin.ButtonEx();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlQuestion.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.webContent);
            this.splitContainer1.Panel2.Controls.Add(this.webTrans);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(900, 330);
            this.splitContainer1.SplitterDistance = 450;
            this.splitContainer1.TabIndex = 0;
            // 
            // webContent
            // 
            this.webContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webContent.Name = "webContent";
            // 
            // webTrans
            // 
            this.webTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webTrans.Name = "webTrans";
            // 
            // pnlQuestion
            // 
            this.pnlQuestion.BackColor = System.Drawing.Color.White;
            this.pnlQuestion.Controls.Add(this.lblTitle);
            this.pnlQuestion.Controls.Add(this.pbRemark);
            this.pnlQuestion.Controls.Add(this.pbMemo);
            this.pnlQuestion.Controls.Add(this.pbIsRight);
            this.pnlQuestion.Controls.Add(this.rbA);
            this.pnlQuestion.Controls.Add(this.rbB);
            this.pnlQuestion.Controls.Add(this.rbC);
            this.pnlQuestion.Controls.Add(this.rbD);
            this.pnlQuestion.Controls.Add(this.lbChA);
            this.pnlQuestion.Controls.Add(this.lbChB);
            this.pnlQuestion.Controls.Add(this.lbChC);
            this.pnlQuestion.Controls.Add(this.lbChD);
            this.pnlQuestion.Controls.Add(this.lblErrInfo);
            this.pnlQuestion.Controls.Add(this.webMemo);
            this.pnlQuestion.Controls.Add(this.pnlButtons);
            this.pnlQuestion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlQuestion.Name = "pnlQuestion";
            this.pnlQuestion.Size = new System.Drawing.Size(900, 270);
            this.pnlQuestion.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(540, 38);
            // 
            // pbRemark
            // 
            this.pbRemark.Image = ExamUI.Properties.Resources.icon_标;
            this.pbRemark.Location = new System.Drawing.Point(560, 8);
            this.pbRemark.Name = "pbRemark";
            this.pbRemark.Size = new System.Drawing.Size(24, 24);
            this.pbRemark.Visible = false;
            // 
            // pbMemo
            // 
            this.pbMemo.Image = ExamUI.Properties.Resources.icon_备;
            this.pbMemo.Location = new System.Drawing.Point(590, 8);
            this.pbMemo.Name = "pbMemo";
            this.pbMemo.Size = new System.Drawing.Size(24, 24);
            this.pbMemo.Visible = false;
            // 
            // pbIsRight
            // 
            this.pbIsRight.Image = ExamUI.Properties.Resources.right;
            this.pbIsRight.Location = new System.Drawing.Point(620, 8);
            this.pbIsRight.Name = "pbIsRight";
            this.pbIsRight.Size = new System.Drawing.Size(24, 24);
            this.pbIsRight.Visible = false;
            // 
            // rbA
            // 
            this.rbA.Location = new System.Drawing.Point(10, 54);
            this.rbA.Name = "rbA";
            this.rbA.Size = new System.Drawing.Size(20, 20);
            this.rbA.Tag = "A";
            this.rbA.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // lbChA
            // 
            this.lbChA.Location = new System.Drawing.Point(35, 56);
            this.lbChA.Name = "lbChA";
            this.lbChA.Size = new System.Drawing.Size(520, 28);
            // 
            // rbB
            // 
            this.rbB.Location = new System.Drawing.Point(10, 86);
            this.rbB.Name = "rbB";
            this.rbB.Size = new System.Drawing.Size(20, 20);
            this.rbB.Tag = "B";
            this.rbB.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // lbChB
            // 
            this.lbChB.Location = new System.Drawing.Point(35, 88);
            this.lbChB.Name = "lbChB";
            this.lbChB.Size = new System.Drawing.Size(520, 28);
            // 
            // rbC
            // 
            this.rbC.Location = new System.Drawing.Point(10, 118);
            this.rbC.Name = "rbC";
            this.rbC.Size = new System.Drawing.Size(20, 20);
            this.rbC.Tag = "C";
            this.rbC.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // lbChC
            // 
            this.lbChC.Location = new System.Drawing.Point(35, 120);
            this.lbChC.Name = "lbChC";
            this.lbChC.Size = new System.Drawing.Size(520, 28);
            // 
            // rbD
            // 
            this.rbD.Location = new System.Drawing.Point(10, 150);
            this.rbD.Name = "rbD";
            this.rbD.Size = new System.Drawing.Size(20, 20);
            this.rbD.Tag = "D";
            this.rbD.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // lbChD
            // 
            this.lbChD.Location = new System.Drawing.Point(35, 152);
            this.lbChD.Name = "lbChD";
            this.lbChD.Size = new System.Drawing.Size(520, 28);
            // 
            // lblErrInfo
            // 
            this.lblErrInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrInfo.Location = new System.Drawing.Point(35, 186);
            this.lblErrInfo.Name = "lblErrInfo";
            this.lblErrInfo.Size = new System.Drawing.Size(300, 20);
            this.lblErrInfo.Text = "您没有回答该题！";
            this.lblErrInfo.Visible = false;
            // 
            // webMemo
            // 
            this.webMemo.Location = new System.Drawing.Point(580, 40);
            this.webMemo.Name = "webMemo";
            this.webMemo.Size = new System.Drawing.Size(310, 175);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnPre);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.pnlSubmit);
            this.pnlButtons.Controls.Add(this.btnTrans);
            this.pnlButtons.Controls.Add(this.btnDesc);
            this.pnlButtons.Controls.Add(this.btnRemark);
            this.pnlButtons.Controls.Add(this.btnMemo);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(900, 45);
            // 
            // pnlSubmit
            // 
            this.pnlSubmit.Controls.Add(this.btnSubmit);
            this.pnlSubmit.Location = new System.Drawing.Point(200, 0);
            this.pnlSubmit.Name = "pnlSubmit";
            this.pnlSubmit.Size = new System.Drawing.Size(95, 45);
            // 
            // btnPre
            // 
            this.btnPre.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.btnPre.Location = new System.Drawing.Point(10, 6);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(85, 32);
            this.btnPre.Tag = 1;
            this.btnPre.Text = "上一题";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.btnNext.Location = new System.Drawing.Point(105, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(85, 32);
            this.btnNext.Tag = 1;
            this.btnNext.Text = "下一题";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.btnSubmit.Location = new System.Drawing.Point(10, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(85, 32);
            this.btnSubmit.Text = "检查答案";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnTrans
            // 
            this.btnTrans.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.btnTrans.Location = new System.Drawing.Point(300, 6);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(85, 32);
            this.btnTrans.Tag = 1;
            this.btnTrans.Text = "全文翻译";
            this.btnTrans.Click += new System.EventHandler(this.btnTrans_Click);
            // 
            // btnDesc
            // 
            this.btnDesc.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.btnDesc.Location = new System.Drawing.Point(395, 6);
            this.btnDesc.Name = "btnDesc";
            this.btnDesc.Size = new System.Drawing.Size(85, 32);
            this.btnDesc.Tag = 1;
            this.btnDesc.Text = "查看解析";
            this.btnDesc.Click += new System.EventHandler(this.btnDesc_Click);
            // 
            // btnRemark
            // 
            this.btnRemark.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.btnRemark.Location = new System.Drawing.Point(490, 6);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(85, 32);
            this.btnRemark.Tag = 1;
            this.btnRemark.Text = "标识";
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // btnMemo
            // 
            this.btnMemo.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.btnMemo.Location = new System.Drawing.Point(585, 6);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new System.Drawing.Size(85, 32);
            this.btnMemo.Text = "笔记";
            this.btnMemo.Click += new System.EventHandler(this.btnMemo_Click);
            // 
            // ReadingExamControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlQuestion);
            this.Name = "ReadingExamControl";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.ReadingExamControl_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlQuestion.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webContent;
        private System.Windows.Forms.WebBrowser webTrans;
        private System.Windows.Forms.Panel pnlQuestion;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pbRemark;
        private System.Windows.Forms.PictureBox pbMemo;
        private System.Windows.Forms.PictureBox pbIsRight;
        private CSharpWin.RadioButtonEx rbA;
        private CSharpWin.RadioButtonEx rbB;
        private CSharpWin.RadioButtonEx rbC;
        private CSharpWin.RadioButtonEx rbD;
        private System.Windows.Forms.Label lbChA;
        private System.Windows.Forms.Label lbChB;
        private System.Windows.Forms.Label lbChC;
        private System.Windows.Forms.Label lbChD;
        private System.Windows.Forms.Label lblErrInfo;
        private System.Windows.Forms.WebBrowser webMemo;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlSubmit;
        private CSharpWin.ButtonEx btnPre;
        private CSharpWin.ButtonEx btnNext;
        private CSharpWin.ButtonEx btnSubmit;
        private CSharpWin.ButtonEx btnTrans;
        private CSharpWin.ButtonEx btnDesc;
        private CSharpWin.ButtonEx btnRemark;
        private CSharpWin.ButtonEx btnMemo;
    }
}
