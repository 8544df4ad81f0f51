namespace XXJH
{
    partial class PlacementExam
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lblTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlKS = new System.Windows.Forms.Panel();
            this.btnBack = new CSharpWin.ButtonEx();
            this.btnFinishExam = new CSharpWin.ButtonEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonEx1 = new CSharpWin.ButtonEx();
            this.buttonEx7 = new CSharpWin.ButtonEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txbTH = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnQ6 = new CSharpWin.ButtonEx();
            this.btnQ5 = new CSharpWin.ButtonEx();
            this.btnQ4 = new CSharpWin.ButtonEx();
            this.btnQ3 = new CSharpWin.ButtonEx();
            this.btnQ2 = new CSharpWin.ButtonEx();
            this.btnQ1 = new CSharpWin.ButtonEx();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel13.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlKS.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel13
            // 
            this.panel13.BackgroundImage = ExamUI.Properties.Resources.MainTopBannerBackgound;
            this.panel13.Controls.Add(this.panel16);
            this.panel13.Controls.Add(this.label1);
            this.panel13.Controls.Add(this.pictureBox1);
            this.panel13.Controls.Add(this.label11);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panel13.Size = new System.Drawing.Size(791, 37);
            this.panel13.TabIndex = 8;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Controls.Add(this.lblTime);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel16.Location = new System.Drawing.Point(653, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(138, 36);
            this.panel16.TabIndex = 4;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.ForeColor = System.Drawing.Color.Red;
            this.lblTime.Location = new System.Drawing.Point(35, 8);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(64, 21);
            this.lblTime.TabIndex = 3;
            this.lblTime.Text = "label12";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(35, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "摸底考试";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ExamUI.Properties.Resources.HeaderLog;
            this.pictureBox1.Location = new System.Drawing.Point(14, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 14);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(210)))), ((int)(((byte)(217)))));
            this.label11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label11.Location = new System.Drawing.Point(2, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(789, 1);
            this.label11.TabIndex = 0;
            this.label11.Text = "label11";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlKS);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 57);
            this.panel1.TabIndex = 10;
            // 
            // pnlKS
            // 
            this.pnlKS.BackColor = System.Drawing.Color.Transparent;
            this.pnlKS.Controls.Add(this.btnBack);
            this.pnlKS.Controls.Add(this.btnFinishExam);
            this.pnlKS.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlKS.Location = new System.Drawing.Point(653, 0);
            this.pnlKS.Name = "pnlKS";
            this.pnlKS.Size = new System.Drawing.Size(138, 57);
            this.pnlKS.TabIndex = 8;
            // 
            // btnBack
            // 
            this.btnBack.BaseColor = System.Drawing.Color.YellowGreen;
            this.btnBack.Location = new System.Drawing.Point(69, 9);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 39);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "退出";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFinishExam
            // 
            this.btnFinishExam.BaseColor = System.Drawing.Color.YellowGreen;
            this.btnFinishExam.Location = new System.Drawing.Point(3, 9);
            this.btnFinishExam.Name = "btnFinishExam";
            this.btnFinishExam.Size = new System.Drawing.Size(60, 39);
            this.btnFinishExam.TabIndex = 5;
            this.btnFinishExam.Text = "交卷";
            this.btnFinishExam.UseVisualStyleBackColor = true;
            this.btnFinishExam.Click += new System.EventHandler(this.btnFinishExam_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.buttonEx1);
            this.panel4.Controls.Add(this.buttonEx7);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txbTH);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(432, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(236, 57);
            this.panel4.TabIndex = 9;
            // 
            // buttonEx1
            // 
            this.buttonEx1.Location = new System.Drawing.Point(167, 20);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(42, 21);
            this.buttonEx1.TabIndex = 3;
            this.buttonEx1.Text = "书签";
            this.buttonEx1.UseVisualStyleBackColor = true;
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // buttonEx7
            // 
            this.buttonEx7.Location = new System.Drawing.Point(140, 20);
            this.buttonEx7.Name = "buttonEx7";
            this.buttonEx7.Size = new System.Drawing.Size(21, 21);
            this.buttonEx7.TabIndex = 2;
            this.buttonEx7.Text = ">";
            this.buttonEx7.UseVisualStyleBackColor = true;
            this.buttonEx7.Click += new System.EventHandler(this.buttonEx7_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(7, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "按题号跳转";
            // 
            // txbTH
            // 
            this.txbTH.Location = new System.Drawing.Point(88, 20);
            this.txbTH.Name = "txbTH";
            this.txbTH.Size = new System.Drawing.Size(45, 21);
            this.txbTH.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnQ6);
            this.panel2.Controls.Add(this.btnQ5);
            this.panel2.Controls.Add(this.btnQ4);
            this.panel2.Controls.Add(this.btnQ3);
            this.panel2.Controls.Add(this.btnQ2);
            this.panel2.Controls.Add(this.btnQ1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(432, 57);
            this.panel2.TabIndex = 7;
            // 
            // btnQ6
            // 
            this.btnQ6.BaseColor = System.Drawing.SystemColors.ControlText;
            this.btnQ6.ForeColor = System.Drawing.Color.White;
            this.btnQ6.Location = new System.Drawing.Point(352, 13);
            this.btnQ6.Name = "btnQ6";
            this.btnQ6.Size = new System.Drawing.Size(65, 30);
            this.btnQ6.TabIndex = 5;
            this.btnQ6.Text = "完形填空";
            this.btnQ6.UseVisualStyleBackColor = true;
            this.btnQ6.Click += new System.EventHandler(this.btnQ6_Click);
            // 
            // btnQ5
            // 
            this.btnQ5.BaseColor = System.Drawing.SystemColors.ControlText;
            this.btnQ5.ForeColor = System.Drawing.Color.White;
            this.btnQ5.Location = new System.Drawing.Point(284, 13);
            this.btnQ5.Name = "btnQ5";
            this.btnQ5.Size = new System.Drawing.Size(65, 30);
            this.btnQ5.TabIndex = 4;
            this.btnQ5.Text = "补全短文";
            this.btnQ5.UseVisualStyleBackColor = true;
            this.btnQ5.Click += new System.EventHandler(this.btnQ5_Click);
            // 
            // btnQ4
            // 
            this.btnQ4.BaseColor = System.Drawing.SystemColors.ControlText;
            this.btnQ4.ForeColor = System.Drawing.Color.White;
            this.btnQ4.Location = new System.Drawing.Point(216, 13);
            this.btnQ4.Name = "btnQ4";
            this.btnQ4.Size = new System.Drawing.Size(65, 30);
            this.btnQ4.TabIndex = 3;
            this.btnQ4.Text = "阅读理解";
            this.btnQ4.UseVisualStyleBackColor = true;
            this.btnQ4.Click += new System.EventHandler(this.btnQ4_Click);
            // 
            // btnQ3
            // 
            this.btnQ3.BaseColor = System.Drawing.SystemColors.ControlText;
            this.btnQ3.ForeColor = System.Drawing.Color.White;
            this.btnQ3.Location = new System.Drawing.Point(148, 13);
            this.btnQ3.Name = "btnQ3";
            this.btnQ3.Size = new System.Drawing.Size(65, 30);
            this.btnQ3.TabIndex = 2;
            this.btnQ3.Text = "概意完句";
            this.btnQ3.UseVisualStyleBackColor = true;
            this.btnQ3.Click += new System.EventHandler(this.btnQ3_Click);
            // 
            // btnQ2
            // 
            this.btnQ2.BaseColor = System.Drawing.SystemColors.ControlText;
            this.btnQ2.ForeColor = System.Drawing.Color.White;
            this.btnQ2.Location = new System.Drawing.Point(80, 13);
            this.btnQ2.Name = "btnQ2";
            this.btnQ2.Size = new System.Drawing.Size(65, 30);
            this.btnQ2.TabIndex = 1;
            this.btnQ2.Text = "阅读判断";
            this.btnQ2.UseVisualStyleBackColor = true;
            this.btnQ2.Click += new System.EventHandler(this.btnQ2_Click);
            // 
            // btnQ1
            // 
            this.btnQ1.BaseColor = System.Drawing.SystemColors.ControlText;
            this.btnQ1.ForeColor = System.Drawing.Color.White;
            this.btnQ1.Location = new System.Drawing.Point(12, 13);
            this.btnQ1.Name = "btnQ1";
            this.btnQ1.Size = new System.Drawing.Size(65, 30);
            this.btnQ1.TabIndex = 0;
            this.btnQ1.Text = "词汇选项";
            this.btnQ1.UseVisualStyleBackColor = true;
            this.btnQ1.Click += new System.EventHandler(this.btnQ1_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.AutoSize = true;
            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 94);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(791, 514);
            this.pnlContent.TabIndex = 11;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PlacementExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel13);
            this.Name = "PlacementExam";
            this.Size = new System.Drawing.Size(791, 608);
            this.Load += new System.EventHandler(this.PlacementExam_Load);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlKS.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlKS;
        private CSharpWin.ButtonEx btnBack;
        private CSharpWin.ButtonEx btnFinishExam;
        private System.Windows.Forms.Panel panel4;
        private CSharpWin.ButtonEx buttonEx1;
        private CSharpWin.ButtonEx buttonEx7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbTH;
        private System.Windows.Forms.Panel panel2;
        private CSharpWin.ButtonEx btnQ6;
        private CSharpWin.ButtonEx btnQ5;
        private CSharpWin.ButtonEx btnQ4;
        private CSharpWin.ButtonEx btnQ3;
        private CSharpWin.ButtonEx btnQ2;
        private CSharpWin.ButtonEx btnQ1;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Timer timer1;
    }
}
