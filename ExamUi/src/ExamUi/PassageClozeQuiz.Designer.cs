namespace ExamUI
{
    partial class PassageClozeQuiz
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PassageClozeQuiz));
            this.pnlJX = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.webMemo = new System.Windows.Forms.WebBrowser();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webContent = new System.Windows.Forms.WebBrowser();
            this.webTrans = new System.Windows.Forms.WebBrowser();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlXX = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlChA = new System.Windows.Forms.Panel();
            this.lbChA = new System.Windows.Forms.Label();
            this.pnlChB = new System.Windows.Forms.Panel();
            this.lbChB = new System.Windows.Forms.Label();
            this.pnlChC = new System.Windows.Forms.Panel();
            this.lbChC = new System.Windows.Forms.Label();
            this.pnlChD = new System.Windows.Forms.Panel();
            this.lbChD = new System.Windows.Forms.Label();
            this.pnlChE = new System.Windows.Forms.Panel();
            this.lbChE = new System.Windows.Forms.Label();
            this.pnlChF = new System.Windows.Forms.Panel();
            this.lbChF = new System.Windows.Forms.Label();
            this.rbA = new CSharpWin.RadioButtonEx();
            this.rbB = new CSharpWin.RadioButtonEx();
            this.rbC = new CSharpWin.RadioButtonEx();
            this.rbD = new CSharpWin.RadioButtonEx();
            this.rbE = new CSharpWin.RadioButtonEx();
            this.rbF = new CSharpWin.RadioButtonEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlToolBtn = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lblErrInfo = new System.Windows.Forms.Label();
            this.pbIsRight = new System.Windows.Forms.PictureBox();
            this.pbSound = new System.Windows.Forms.PictureBox();
            this.pbMemo = new System.Windows.Forms.PictureBox();
            this.pbRemark = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.btnTrans = new CSharpWin.ButtonEx();
            this.btnDesc = new CSharpWin.ButtonEx();
            this.btnRemark = new CSharpWin.ButtonEx();
            this.btnMemo = new CSharpWin.ButtonEx();
            this.btnSubmit = new CSharpWin.ButtonEx();
            this.btnNext = new CSharpWin.ButtonEx();
            this.btnPre = new CSharpWin.ButtonEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel13 = new System.Windows.Forms.Panel();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.pnlTime = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlReturn = new System.Windows.Forms.Panel();
            this.buttonEx1 = new CSharpWin.ButtonEx();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlJX.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlXX.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlChA.SuspendLayout();
            this.pnlChB.SuspendLayout();
            this.pnlChC.SuspendLayout();
            this.pnlChD.SuspendLayout();
            this.pnlChE.SuspendLayout();
            this.pnlChF.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlToolBtn.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIsRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemark)).BeginInit();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.pnlTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlReturn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlJX
            // 
            this.pnlJX.Controls.Add(this.pnlBottom);
            this.pnlJX.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlJX.Location = new System.Drawing.Point(11, 541);
            this.pnlJX.Name = "pnlJX";
            this.pnlJX.Padding = new System.Windows.Forms.Padding(5);
            this.pnlJX.Size = new System.Drawing.Size(797, 93);
            this.pnlJX.TabIndex = 11;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBottom.Controls.Add(this.panel11);
            this.pnlBottom.Controls.Add(this.panel7);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(5, 5);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(787, 83);
            this.pnlBottom.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.webMemo);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(62, 0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(3);
            this.panel11.Size = new System.Drawing.Size(725, 83);
            this.panel11.TabIndex = 1;
            // 
            // webMemo
            // 
            this.webMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webMemo.Location = new System.Drawing.Point(3, 3);
            this.webMemo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMemo.Name = "webMemo";
            this.webMemo.Size = new System.Drawing.Size(719, 77);
            this.webMemo.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label4);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 83);
            this.panel7.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 83);
            this.label4.TabIndex = 1;
            this.label4.Text = "解\r\n析";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pnlMain);
            this.panel1.Controls.Add(this.pnlToolBtn);
            this.panel1.Controls.Add(this.pnlJX);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(819, 645);
            this.panel1.TabIndex = 17;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panel6);
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(11, 11);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(797, 499);
            this.pnlMain.TabIndex = 13;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(5, 5);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel6.Size = new System.Drawing.Size(787, 314);
            this.panel6.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(787, 309);
            this.panel8.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.splitContainer1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(67, 0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(3);
            this.panel10.Size = new System.Drawing.Size(720, 309);
            this.panel10.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.webContent);
            this.splitContainer1.Panel2.Controls.Add(this.webTrans);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(714, 303);
            this.splitContainer1.SplitterDistance = 237;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 1;
            // 
            // webContent
            // 
            this.webContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webContent.Location = new System.Drawing.Point(0, 0);
            this.webContent.MinimumSize = new System.Drawing.Size(20, 20);
            this.webContent.Name = "webContent";
            this.webContent.Size = new System.Drawing.Size(714, 303);
            this.webContent.TabIndex = 0;
            // 
            // webTrans
            // 
            this.webTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webTrans.Location = new System.Drawing.Point(0, 0);
            this.webTrans.MinimumSize = new System.Drawing.Size(20, 20);
            this.webTrans.Name = "webTrans";
            this.webTrans.Size = new System.Drawing.Size(96, 100);
            this.webTrans.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(67, 309);
            this.panel9.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 309);
            this.label2.TabIndex = 0;
            this.label2.Text = "题\r\n目\r\n内\r\n容";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkSalmon;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 319);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 175);
            this.panel2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pnlXX);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(67, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(720, 175);
            this.panel4.TabIndex = 1;
            // 
            // pnlXX
            // 
            this.pnlXX.AutoScroll = true;
            this.pnlXX.BackColor = System.Drawing.Color.Cornsilk;
            this.pnlXX.Controls.Add(this.tableLayoutPanel1);
            this.pnlXX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlXX.Location = new System.Drawing.Point(3, 3);
            this.pnlXX.Name = "pnlXX";
            this.pnlXX.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlXX.Size = new System.Drawing.Size(714, 169);
            this.pnlXX.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlChA, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlChB, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlChC, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlChD, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlChE, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnlChF, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.rbA, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbB, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rbC, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.rbD, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.rbE, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.rbF, 0, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(677, 296);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Resize += new System.EventHandler(this.tableLayoutPanel1_Resize);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTitle, 2);
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(48, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "label9";
            // 
            // pnlChA
            // 
            this.pnlChA.Controls.Add(this.lbChA);
            this.pnlChA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChA.Location = new System.Drawing.Point(23, 23);
            this.pnlChA.Name = "pnlChA";
            this.pnlChA.Size = new System.Drawing.Size(651, 44);
            this.pnlChA.TabIndex = 2;
            // 
            // lbChA
            // 
            this.lbChA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChA.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChA.Location = new System.Drawing.Point(0, 0);
            this.lbChA.Name = "lbChA";
            this.lbChA.Size = new System.Drawing.Size(651, 44);
            this.lbChA.TabIndex = 0;
            this.lbChA.Text = "If the Brazilian rain forests are on the TV news，it could be a perfect time to tall about how rain forests influence the climate，how deserts are formed，and how the polar ice caps affect ocean levels.";
            // 
            // pnlChB
            // 
            this.pnlChB.Controls.Add(this.lbChB);
            this.pnlChB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChB.Location = new System.Drawing.Point(23, 73);
            this.pnlChB.Name = "pnlChB";
            this.pnlChB.Size = new System.Drawing.Size(651, 44);
            this.pnlChB.TabIndex = 8;
            // 
            // lbChB
            // 
            this.lbChB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChB.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChB.Location = new System.Drawing.Point(0, 0);
            this.lbChB.Name = "lbChB";
            this.lbChB.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lbChB.Size = new System.Drawing.Size(651, 44);
            this.lbChB.TabIndex = 9;
            this.lbChB.Text = "label12";
            // 
            // pnlChC
            // 
            this.pnlChC.Controls.Add(this.lbChC);
            this.pnlChC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChC.Location = new System.Drawing.Point(23, 123);
            this.pnlChC.Name = "pnlChC";
            this.pnlChC.Size = new System.Drawing.Size(651, 44);
            this.pnlChC.TabIndex = 9;
            // 
            // lbChC
            // 
            this.lbChC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChC.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChC.Location = new System.Drawing.Point(0, 0);
            this.lbChC.Name = "lbChC";
            this.lbChC.Size = new System.Drawing.Size(651, 44);
            this.lbChC.TabIndex = 0;
            this.lbChC.Text = "label13";
            // 
            // pnlChD
            // 
            this.pnlChD.Controls.Add(this.lbChD);
            this.pnlChD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChD.Location = new System.Drawing.Point(23, 173);
            this.pnlChD.Name = "pnlChD";
            this.pnlChD.Size = new System.Drawing.Size(651, 44);
            this.pnlChD.TabIndex = 10;
            // 
            // lbChD
            // 
            this.lbChD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChD.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChD.Location = new System.Drawing.Point(0, 0);
            this.lbChD.Name = "lbChD";
            this.lbChD.Size = new System.Drawing.Size(651, 44);
            this.lbChD.TabIndex = 0;
            this.lbChD.Text = "label14";
            // 
            // pnlChE
            // 
            this.pnlChE.Controls.Add(this.lbChE);
            this.pnlChE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChE.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlChE.Location = new System.Drawing.Point(23, 223);
            this.pnlChE.Name = "pnlChE";
            this.pnlChE.Size = new System.Drawing.Size(651, 44);
            this.pnlChE.TabIndex = 11;
            // 
            // lbChE
            // 
            this.lbChE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChE.Location = new System.Drawing.Point(0, 0);
            this.lbChE.Name = "lbChE";
            this.lbChE.Size = new System.Drawing.Size(651, 44);
            this.lbChE.TabIndex = 0;
            this.lbChE.Text = "label16";
            // 
            // pnlChF
            // 
            this.pnlChF.Controls.Add(this.lbChF);
            this.pnlChF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChF.Location = new System.Drawing.Point(23, 273);
            this.pnlChF.Name = "pnlChF";
            this.pnlChF.Size = new System.Drawing.Size(651, 44);
            this.pnlChF.TabIndex = 12;
            // 
            // lbChF
            // 
            this.lbChF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChF.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChF.Location = new System.Drawing.Point(0, 0);
            this.lbChF.Name = "lbChF";
            this.lbChF.Size = new System.Drawing.Size(651, 44);
            this.lbChF.TabIndex = 0;
            this.lbChF.Text = "label17";
            // 
            // rbA
            // 
            this.rbA.AutoSize = true;
            this.rbA.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.rbA.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbA.Location = new System.Drawing.Point(3, 23);
            this.rbA.Name = "rbA";
            this.rbA.Size = new System.Drawing.Size(14, 16);
            this.rbA.TabIndex = 13;
            this.rbA.TabStop = true;
            this.rbA.Tag = "A";
            this.rbA.Text = "radioButtonEx1";
            this.rbA.UseVisualStyleBackColor = true;
            this.rbA.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // rbB
            // 
            this.rbB.AutoSize = true;
            this.rbB.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.rbB.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbB.Location = new System.Drawing.Point(3, 73);
            this.rbB.Name = "rbB";
            this.rbB.Size = new System.Drawing.Size(14, 16);
            this.rbB.TabIndex = 14;
            this.rbB.TabStop = true;
            this.rbB.Tag = "B";
            this.rbB.Text = "radioButtonEx1";
            this.rbB.UseVisualStyleBackColor = true;
            this.rbB.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // rbC
            // 
            this.rbC.AutoSize = true;
            this.rbC.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.rbC.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbC.Location = new System.Drawing.Point(3, 123);
            this.rbC.Name = "rbC";
            this.rbC.Size = new System.Drawing.Size(14, 16);
            this.rbC.TabIndex = 15;
            this.rbC.TabStop = true;
            this.rbC.Tag = "C";
            this.rbC.Text = "radioButtonEx1";
            this.rbC.UseVisualStyleBackColor = true;
            this.rbC.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // rbD
            // 
            this.rbD.AutoSize = true;
            this.rbD.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.rbD.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbD.Location = new System.Drawing.Point(3, 173);
            this.rbD.Name = "rbD";
            this.rbD.Size = new System.Drawing.Size(14, 16);
            this.rbD.TabIndex = 16;
            this.rbD.TabStop = true;
            this.rbD.Tag = "D";
            this.rbD.Text = "radioButtonEx1";
            this.rbD.UseVisualStyleBackColor = true;
            this.rbD.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // rbE
            // 
            this.rbE.AutoSize = true;
            this.rbE.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.rbE.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbE.Location = new System.Drawing.Point(3, 223);
            this.rbE.Name = "rbE";
            this.rbE.Size = new System.Drawing.Size(14, 16);
            this.rbE.TabIndex = 17;
            this.rbE.TabStop = true;
            this.rbE.Tag = "E";
            this.rbE.Text = "radioButtonEx1";
            this.rbE.UseVisualStyleBackColor = true;
            this.rbE.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // rbF
            // 
            this.rbF.AutoSize = true;
            this.rbF.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.rbF.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbF.Location = new System.Drawing.Point(3, 273);
            this.rbF.Name = "rbF";
            this.rbF.Size = new System.Drawing.Size(14, 16);
            this.rbF.TabIndex = 18;
            this.rbF.TabStop = true;
            this.rbF.Tag = "F";
            this.rbF.Text = "radioButtonEx1";
            this.rbF.UseVisualStyleBackColor = true;
            this.rbF.Click += new System.EventHandler(this.SelectAnswer);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(67, 175);
            this.panel3.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 175);
            this.label3.TabIndex = 1;
            this.label3.Text = "选\r\n项";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlToolBtn
            // 
            this.pnlToolBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlToolBtn.Controls.Add(this.panel17);
            this.pnlToolBtn.Controls.Add(this.panel14);
            this.pnlToolBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlToolBtn.Location = new System.Drawing.Point(11, 510);
            this.pnlToolBtn.Name = "pnlToolBtn";
            this.pnlToolBtn.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pnlToolBtn.Size = new System.Drawing.Size(797, 31);
            this.pnlToolBtn.TabIndex = 12;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.lblErrInfo);
            this.panel17.Controls.Add(this.pbIsRight);
            this.panel17.Controls.Add(this.pbSound);
            this.panel17.Controls.Add(this.pbMemo);
            this.panel17.Controls.Add(this.pbRemark);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(5, 0);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.panel17.Size = new System.Drawing.Size(195, 31);
            this.panel17.TabIndex = 6;
            // 
            // lblErrInfo
            // 
            this.lblErrInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblErrInfo.Location = new System.Drawing.Point(132, 3);
            this.lblErrInfo.Name = "lblErrInfo";
            this.lblErrInfo.Size = new System.Drawing.Size(78, 25);
            this.lblErrInfo.TabIndex = 6;
            this.lblErrInfo.Text = "此题未做";
            this.lblErrInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblErrInfo.Visible = false;
            // 
            // pbIsRight
            // 
            this.pbIsRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbIsRight.Image = ((System.Drawing.Image)(resources.GetObject("pbIsRight.Image")));
            this.pbIsRight.Location = new System.Drawing.Point(102, 3);
            this.pbIsRight.Name = "pbIsRight";
            this.pbIsRight.Size = new System.Drawing.Size(30, 25);
            this.pbIsRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIsRight.TabIndex = 2;
            this.pbIsRight.TabStop = false;
            this.pbIsRight.Visible = false;
            // 
            // pbSound
            // 
            this.pbSound.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbSound.Image = ((System.Drawing.Image)(resources.GetObject("pbSound.Image")));
            this.pbSound.Location = new System.Drawing.Point(70, 3);
            this.pbSound.Name = "pbSound";
            this.pbSound.Size = new System.Drawing.Size(32, 25);
            this.pbSound.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSound.TabIndex = 3;
            this.pbSound.TabStop = false;
            this.pbSound.Visible = false;
            // 
            // pbMemo
            // 
            this.pbMemo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbMemo.Image = ((System.Drawing.Image)(resources.GetObject("pbMemo.Image")));
            this.pbMemo.Location = new System.Drawing.Point(40, 3);
            this.pbMemo.Name = "pbMemo";
            this.pbMemo.Size = new System.Drawing.Size(30, 25);
            this.pbMemo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMemo.TabIndex = 0;
            this.pbMemo.TabStop = false;
            this.pbMemo.Visible = false;
            // 
            // pbRemark
            // 
            this.pbRemark.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbRemark.Image = ((System.Drawing.Image)(resources.GetObject("pbRemark.Image")));
            this.pbRemark.Location = new System.Drawing.Point(10, 3);
            this.pbRemark.Name = "pbRemark";
            this.pbRemark.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.pbRemark.Size = new System.Drawing.Size(30, 25);
            this.pbRemark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRemark.TabIndex = 1;
            this.pbRemark.TabStop = false;
            this.pbRemark.Visible = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.btnTrans);
            this.panel14.Controls.Add(this.btnDesc);
            this.panel14.Controls.Add(this.btnRemark);
            this.panel14.Controls.Add(this.btnMemo);
            this.panel14.Controls.Add(this.btnSubmit);
            this.panel14.Controls.Add(this.btnNext);
            this.panel14.Controls.Add(this.btnPre);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel14.Location = new System.Drawing.Point(327, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(465, 31);
            this.panel14.TabIndex = 5;
            // 
            // btnTrans
            // 
            this.btnTrans.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(179)))));
            this.btnTrans.ForeColor = System.Drawing.Color.White;
            this.btnTrans.Location = new System.Drawing.Point(402, 3);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(60, 23);
            this.btnTrans.TabIndex = 22;
            this.btnTrans.Tag = "1";
            this.btnTrans.Text = "全文翻译";
            this.btnTrans.UseVisualStyleBackColor = true;
            this.btnTrans.Click += new System.EventHandler(this.btnTrans_Click);
            // 
            // btnDesc
            // 
            this.btnDesc.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(179)))));
            this.btnDesc.ForeColor = System.Drawing.Color.White;
            this.btnDesc.Location = new System.Drawing.Point(336, 3);
            this.btnDesc.Name = "btnDesc";
            this.btnDesc.Size = new System.Drawing.Size(60, 23);
            this.btnDesc.TabIndex = 21;
            this.btnDesc.Tag = "1";
            this.btnDesc.Text = "查看解析";
            this.btnDesc.UseVisualStyleBackColor = true;
            this.btnDesc.Click += new System.EventHandler(this.btnDesc_Click);
            // 
            // btnRemark
            // 
            this.btnRemark.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(179)))));
            this.btnRemark.ForeColor = System.Drawing.Color.White;
            this.btnRemark.Location = new System.Drawing.Point(270, 3);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(60, 23);
            this.btnRemark.TabIndex = 20;
            this.btnRemark.Tag = "1";
            this.btnRemark.Text = "标记";
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // btnMemo
            // 
            this.btnMemo.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(179)))));
            this.btnMemo.ForeColor = System.Drawing.Color.White;
            this.btnMemo.Location = new System.Drawing.Point(204, 3);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new System.Drawing.Size(60, 23);
            this.btnMemo.TabIndex = 19;
            this.btnMemo.Text = "备注";
            this.btnMemo.UseVisualStyleBackColor = true;
            this.btnMemo.Click += new System.EventHandler(this.btnMemo_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(179)))));
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Location = new System.Drawing.Point(138, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(60, 23);
            this.btnSubmit.TabIndex = 18;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnNext
            // 
            this.btnNext.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(179)))));
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(72, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 23);
            this.btnNext.TabIndex = 17;
            this.btnNext.Text = "下一题";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(179)))));
            this.btnPre.ForeColor = System.Drawing.Color.White;
            this.btnPre.Location = new System.Drawing.Point(6, 3);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(60, 23);
            this.btnPre.TabIndex = 16;
            this.btnPre.Text = "上一题";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(210)))), ((int)(((byte)(217)))));
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(808, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 623);
            this.label8.TabIndex = 9;
            this.label8.Text = "label8";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(210)))), ((int)(((byte)(217)))));
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.Location = new System.Drawing.Point(11, 634);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(798, 1);
            this.label7.TabIndex = 8;
            this.label7.Text = "label7";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(210)))), ((int)(((byte)(217)))));
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(10, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 624);
            this.label6.TabIndex = 7;
            this.label6.Text = "label6";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(210)))), ((int)(((byte)(217)))));
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(10, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(799, 1);
            this.label5.TabIndex = 6;
            this.label5.Text = "label5";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel13
            // 
            this.panel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel13.BackgroundImage")));
            this.panel13.Controls.Add(this.pnlReturn);
            this.panel13.Controls.Add(this.picInfo);
            this.panel13.Controls.Add(this.pnlTime);
            this.panel13.Controls.Add(this.label1);
            this.panel13.Controls.Add(this.pictureBox1);
            this.panel13.Controls.Add(this.label11);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panel13.Size = new System.Drawing.Size(819, 37);
            this.panel13.TabIndex = 15;
            // 
            // picInfo
            // 
            this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.Location = new System.Drawing.Point(213, 8);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(24, 24);
            this.picInfo.TabIndex = 6;
            this.picInfo.TabStop = false;
            // 
            // pnlTime
            // 
            this.pnlTime.Controls.Add(this.pictureBox3);
            this.pnlTime.Controls.Add(this.lblTime);
            this.pnlTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTime.Location = new System.Drawing.Point(686, 0);
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.Size = new System.Drawing.Size(133, 36);
            this.pnlTime.TabIndex = 4;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(24, 8);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.ForeColor = System.Drawing.Color.Red;
            this.lblTime.Location = new System.Drawing.Point(54, 8);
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
            this.label1.Size = new System.Drawing.Size(172, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "单项训练——补全短文";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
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
            this.label11.Size = new System.Drawing.Size(817, 1);
            this.label11.TabIndex = 0;
            this.label11.Text = "label11";
            // 
            // pnlReturn
            // 
            this.pnlReturn.Controls.Add(this.buttonEx1);
            this.pnlReturn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlReturn.Location = new System.Drawing.Point(553, 0);
            this.pnlReturn.Name = "pnlReturn";
            this.pnlReturn.Size = new System.Drawing.Size(133, 36);
            this.pnlReturn.TabIndex = 9;
            // 
            // buttonEx1
            // 
            this.buttonEx1.BaseColor = System.Drawing.Color.YellowGreen;
            this.buttonEx1.Location = new System.Drawing.Point(51, 6);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(65, 25);
            this.buttonEx1.TabIndex = 0;
            this.buttonEx1.Text = "返回";
            this.buttonEx1.UseVisualStyleBackColor = true;
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // timer2
            // 
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // PassageClozeQuiz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel13);
            this.Name = "PassageClozeQuiz";
            this.Size = new System.Drawing.Size(819, 682);
            this.Load += new System.EventHandler(this.PassageClozeQuiz_Load);
            this.pnlJX.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlXX.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlChA.ResumeLayout(false);
            this.pnlChB.ResumeLayout(false);
            this.pnlChC.ResumeLayout(false);
            this.pnlChD.ResumeLayout(false);
            this.pnlChE.ResumeLayout(false);
            this.pnlChF.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlToolBtn.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIsRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemark)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.pnlTime.ResumeLayout(false);
            this.pnlTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlReturn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlJX;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.WebBrowser webMemo;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webContent;
        private System.Windows.Forms.WebBrowser webTrans;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnlXX;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlToolBtn;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label lblErrInfo;
        private System.Windows.Forms.PictureBox pbIsRight;
        private System.Windows.Forms.PictureBox pbSound;
        private System.Windows.Forms.PictureBox pbMemo;
        private System.Windows.Forms.PictureBox pbRemark;
        private System.Windows.Forms.Panel panel14;
        private CSharpWin.ButtonEx btnTrans;
        private CSharpWin.ButtonEx btnDesc;
        private CSharpWin.ButtonEx btnRemark;
        private CSharpWin.ButtonEx btnMemo;
        private CSharpWin.ButtonEx btnSubmit;
        private CSharpWin.ButtonEx btnNext;
        private CSharpWin.ButtonEx btnPre;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel pnlTime;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlChA;
        private System.Windows.Forms.Label lbChA;
        private System.Windows.Forms.Panel pnlChB;
        private System.Windows.Forms.Label lbChB;
        private System.Windows.Forms.Panel pnlChC;
        private System.Windows.Forms.Label lbChC;
        private System.Windows.Forms.Panel pnlChD;
        private System.Windows.Forms.Label lbChD;
        private System.Windows.Forms.Panel pnlChE;
        private System.Windows.Forms.Label lbChE;
        private System.Windows.Forms.Panel pnlChF;
        private System.Windows.Forms.Label lbChF;
        private CSharpWin.RadioButtonEx rbA;
        private CSharpWin.RadioButtonEx rbB;
        private CSharpWin.RadioButtonEx rbC;
        private CSharpWin.RadioButtonEx rbD;
        private CSharpWin.RadioButtonEx rbE;
        private CSharpWin.RadioButtonEx rbF;
        private System.Windows.Forms.PictureBox picInfo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlReturn;
        private CSharpWin.ButtonEx buttonEx1;
        private System.Windows.Forms.Timer timer2;
    }
}
