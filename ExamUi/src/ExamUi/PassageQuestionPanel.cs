/*
 * Shows one passage-based part of a paper as a WinForms user control. It displays the passage HTML
 * with an optional translation beside it, the current question's title with up to six lettered
 * options, a toolbar for navigation, flags, memos, explanations and answer reveal, and an
 * explanation pane. On Load it takes the passage list from PaperParts[2] and loads the passage at
 * currentPidIndex. Each passage load swaps QList to that passage's questions and then loads the
 * question at currentQidIndex. LoadTitle reads the question row through connectStr3, picks one of
 * the passage's two choice lists, and then either restores the saved answer or marks it, depending
 * on TestMode. Button Tags hold toggle state that both the click handlers and the load methods
 * reset, so the host must set the paper, modes, connection strings and indices before the control
 * loads.
 */
using CommonLib;
using CommonCtrlEx;
using CSharpWin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Media;
using System.Security.Permissions;
using System.Windows.Forms;
namespace ExamUi
{
	public class PassageQuestionPanel : UserControl
	{
		/// <summary>
		/// Connection string for per-question flags and memos: isRemark, isMemo, setRemark,
		/// delRemark, and the memo dialog.
		/// </summary>
		public string connectStr
		{
			get
			{
				return this.connectString;
			}
			set
			{
				this.connectString = value;
			}
		}

		public string connectStr2
		{
			get
			{
				return this.connectString2;
			}
			set
			{
				this.connectString2 = value;
			}
		}

		/// <summary>
		/// Connection string for content: passage text, translation, question rows and
		/// explanations.
		/// </summary>
		public string connectStr3
		{
			get
			{
				return this.connectString3;
			}
			set
			{
				this.connectString3 = value;
			}
		}

		/// <summary>
		/// Supplies the number shown in the passage header (QH) and, on Load, the passage list
		/// taken from PaperParts[2].
		/// </summary>
		public Paper currentPaper
		{
			get
			{
				return this.paper;
			}
			set
			{
				this.paper = value;
			}
		}

		/// <summary>
		/// Questions of the current passage only. LoadPassage overwrites it with
		/// PList[currentPidIndex].QList, so a value set by the host is replaced once a passage
		/// loads.
		/// </summary>
		public List<QInTest> QList
		{
			get
			{
				return this.questions;
			}
			set
			{
				this.questions = value;
			}
		}

		/// <summary>
		/// Replaced on Load by the paper's PaperParts[2], so a value assigned before Load does not
		/// survive.
		/// </summary>
		public List<PInTest> PList
		{
			get
			{
				return this.passages;
			}
			set
			{
				this.passages = value;
			}
		}

		/// <summary>
		/// Set by LoadTitle to the passage's 完成句子 or 概括大意 list, depending on the question row.
		/// </summary>
		public List<PChoice> ChoiceList
		{
			get
			{
				return this.choices;
			}
			set
			{
				this.choices = value;
			}
		}

		/// <summary>
		/// Read once on Load to choose the starting passage. After that the navigation buttons move
		/// it between 0 and PList.Count - 1.
		/// </summary>
		public int currentPidIndex
		{
			get
			{
				return this.passageIndex;
			}
			set
			{
				this.passageIndex = value;
			}
		}

		/// <summary>
		/// Index within QList of the current passage, not across the paper. LoadPassage honours
		/// whatever value it holds, so the host can start mid-passage.
		/// </summary>
		public int currentQidIndex
		{
			get
			{
				return this.questionIndex;
			}
			set
			{
				this.questionIndex = value;
			}
		}

		/// <summary>
		/// redo and newdo restore the saved answer when a question loads, while review marks every
		/// question as soon as it loads.
		/// </summary>
		public TestMode TestMode
		{
			get
			{
				return this.currentTestMode;
			}
			set
			{
				this.currentTestMode = value;
			}
		}

		/// <summary>
		/// Read on Load only. KS hides the reveal button and, together with TestMode, decides which
		/// toolbar buttons are enabled.
		/// </summary>
		public ExamMode examMode
		{
			get
			{
				return this.currentExamMode;
			}
			set
			{
				this.currentExamMode = value;
			}
		}

		public PassageQuestionPanel()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container along with the control. The child controls are released
		/// through the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout inside a 10-pixel padded panel framed by four 1-pixel grey labels. The
		/// main area holds the passage view on top, where a split container keeps webTrans
		/// collapsed next to webContent, and the option panel below. The toolbar and the
		/// explanation pane are docked at the bottom. Every radio button routes Click to
		/// SelectAnswer, with its letter in Tag. btnTrans, btnDesc and btnRemark start with the
		/// string Tag "1", the "show" or "set" state.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.pnlMain = new Panel();
			this.panel6 = new Panel();
			this.panel8 = new Panel();
			this.panel10 = new Panel();
			this.splitContainer1 = new SplitContainer();
			this.webContent = new WebBrowser();
			this.webTrans = new WebBrowser();
			this.panel9 = new Panel();
			this.label2 = new Label();
			this.panel2 = new Panel();
			this.panel4 = new Panel();
			this.pnlXX = new Panel();
			this.lbChF = new Label();
			this.lbChE = new Label();
			this.lbChD = new Label();
			this.rbF = new RadioButtonEx();
			this.rbE = new RadioButtonEx();
			this.rbD = new RadioButtonEx();
			this.lblTitle = new Label();
			this.lbChC = new Label();
			this.lbChB = new Label();
			this.lbChA = new Label();
			this.rbC = new RadioButtonEx();
			this.rbB = new RadioButtonEx();
			this.rbA = new RadioButtonEx();
			this.panel3 = new Panel();
			this.label3 = new Label();
			this.pnlToolBtn = new Panel();
			this.panel13 = new Panel();
			this.btnNext = new ButtonEx();
			this.btnPre = new ButtonEx();
			this.pnlSubmit = new Panel();
			this.btnSubmit = new ButtonEx();
			this.panel17 = new Panel();
			this.lblErrInfo = new Label();
			this.pbIsRight = new PictureBox();
			this.pbSound = new PictureBox();
			this.pbMemo = new PictureBox();
			this.pbRemark = new PictureBox();
			this.panel14 = new Panel();
			this.btnTrans = new ButtonEx();
			this.btnDesc = new ButtonEx();
			this.btnRemark = new ButtonEx();
			this.btnMemo = new ButtonEx();
			this.pnlJX = new Panel();
			this.pnlBottom = new Panel();
			this.panel11 = new Panel();
			this.webMemo = new WebBrowser();
			this.panel7 = new Panel();
			this.label4 = new Label();
			this.label8 = new Label();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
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
			this.panel3.SuspendLayout();
			this.pnlToolBtn.SuspendLayout();
			this.panel13.SuspendLayout();
			this.pnlSubmit.SuspendLayout();
			this.panel17.SuspendLayout();
			((ISupportInitialize)this.pbIsRight).BeginInit();
			((ISupportInitialize)this.pbSound).BeginInit();
			((ISupportInitialize)this.pbMemo).BeginInit();
			((ISupportInitialize)this.pbRemark).BeginInit();
			this.panel14.SuspendLayout();
			this.pnlJX.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel7.SuspendLayout();
			this.SuspendLayout();
			// panel1
			this.panel1.BackColor = Color.Transparent;
			this.panel1.Controls.Add(this.pnlMain);
			this.panel1.Controls.Add(this.pnlToolBtn);
			this.panel1.Controls.Add(this.pnlJX);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(10);
			this.panel1.Size = new Size(825, 704);
			this.panel1.TabIndex = 15;
			// pnlMain
			this.pnlMain.Controls.Add(this.panel6);
			this.pnlMain.Controls.Add(this.panel2);
			this.pnlMain.Dock = DockStyle.Fill;
			this.pnlMain.Location = new Point(11, 11);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new Padding(5);
			this.pnlMain.Size = new Size(803, 558);
			this.pnlMain.TabIndex = 13;
			// panel6
			this.panel6.BackColor = Color.Transparent;
			this.panel6.Controls.Add(this.panel8);
			this.panel6.Dock = DockStyle.Fill;
			this.panel6.Location = new Point(5, 5);
			this.panel6.Name = "panel6";
			this.panel6.Padding = new Padding(0, 0, 0, 5);
			this.panel6.Size = new Size(793, 380);
			this.panel6.TabIndex = 1;
			// panel8
			this.panel8.BackColor = Color.DodgerBlue;
			this.panel8.Controls.Add(this.panel10);
			this.panel8.Controls.Add(this.panel9);
			this.panel8.Dock = DockStyle.Fill;
			this.panel8.Location = new Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new Size(793, 375);
			this.panel8.TabIndex = 0;
			// panel10
			this.panel10.Controls.Add(this.splitContainer1);
			this.panel10.Dock = DockStyle.Fill;
			this.panel10.Location = new Point(67, 0);
			this.panel10.Name = "panel10";
			this.panel10.Padding = new Padding(3);
			this.panel10.Size = new Size(726, 375);
			this.panel10.TabIndex = 1;
			// splitContainer1
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(3, 3);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.webContent);
			this.splitContainer1.Panel2.Controls.Add(this.webTrans);
			this.splitContainer1.Panel2Collapsed = true;
			this.splitContainer1.Size = new Size(720, 369);
			this.splitContainer1.SplitterDistance = 239;
			this.splitContainer1.SplitterWidth = 3;
			this.splitContainer1.TabIndex = 1;
			// webContent
			this.webContent.Dock = DockStyle.Fill;
			this.webContent.Location = new Point(0, 0);
			this.webContent.MinimumSize = new Size(20, 20);
			this.webContent.Name = "webContent";
			this.webContent.Size = new Size(720, 369);
			this.webContent.TabIndex = 0;
			// webTrans
			this.webTrans.Dock = DockStyle.Fill;
			this.webTrans.Location = new Point(0, 0);
			this.webTrans.MinimumSize = new Size(20, 20);
			this.webTrans.Name = "webTrans";
			this.webTrans.Size = new Size(96, 100);
			this.webTrans.TabIndex = 1;
			// panel9
			this.panel9.Controls.Add(this.label2);
			this.panel9.Dock = DockStyle.Left;
			this.panel9.Location = new Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new Size(67, 375);
			this.panel9.TabIndex = 0;
			// label2
			this.label2.Dock = DockStyle.Fill;
			this.label2.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(67, 375);
			this.label2.TabIndex = 0;
			this.label2.Text = "题\r\n目\r\n内\r\n容";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			// panel2
			this.panel2.BackColor = Color.DarkSalmon;
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Location = new Point(5, 385);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(793, 168);
			this.panel2.TabIndex = 0;
			// panel4
			this.panel4.Controls.Add(this.pnlXX);
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Location = new Point(67, 0);
			this.panel4.Name = "panel4";
			this.panel4.Padding = new Padding(3);
			this.panel4.Size = new Size(726, 168);
			this.panel4.TabIndex = 1;
			// pnlXX
			this.pnlXX.BackColor = Color.Cornsilk;
			this.pnlXX.Controls.Add(this.lbChF);
			this.pnlXX.Controls.Add(this.lbChE);
			this.pnlXX.Controls.Add(this.lbChD);
			this.pnlXX.Controls.Add(this.rbF);
			this.pnlXX.Controls.Add(this.rbE);
			this.pnlXX.Controls.Add(this.rbD);
			this.pnlXX.Controls.Add(this.lblTitle);
			this.pnlXX.Controls.Add(this.lbChC);
			this.pnlXX.Controls.Add(this.lbChB);
			this.pnlXX.Controls.Add(this.lbChA);
			this.pnlXX.Controls.Add(this.rbC);
			this.pnlXX.Controls.Add(this.rbB);
			this.pnlXX.Controls.Add(this.rbA);
			this.pnlXX.Dock = DockStyle.Fill;
			this.pnlXX.Location = new Point(3, 3);
			this.pnlXX.Name = "pnlXX";
			this.pnlXX.Size = new Size(720, 162);
			this.pnlXX.TabIndex = 0;
			// lbChF
			this.lbChF.AutoSize = true;
			this.lbChF.Location = new Point(28, 141);
			this.lbChF.Name = "lbChF";
			this.lbChF.Size = new Size(23, 12);
			this.lbChF.TabIndex = 21;
			this.lbChF.Text = "[F]";
			// lbChE
			this.lbChE.AutoSize = true;
			this.lbChE.Location = new Point(28, 120);
			this.lbChE.Name = "lbChE";
			this.lbChE.Size = new Size(23, 12);
			this.lbChE.TabIndex = 20;
			this.lbChE.Text = "[E]";
			// lbChD
			this.lbChD.AutoSize = true;
			this.lbChD.Location = new Point(28, 99);
			this.lbChD.Name = "lbChD";
			this.lbChD.Size = new Size(23, 12);
			this.lbChD.TabIndex = 19;
			this.lbChD.Text = "[D]";
			// rbF
			this.rbF.AutoSize = true;
			this.rbF.BaseColor = Color.FromArgb(51, 161, 224);
			this.rbF.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.rbF.Location = new Point(13, 142);
			this.rbF.Name = "rbF";
			this.rbF.Size = new Size(14, 13);
			this.rbF.TabIndex = 18;
			this.rbF.TabStop = true;
			this.rbF.Tag = "F";
			this.rbF.UseVisualStyleBackColor = true;
			this.rbF.Click += new EventHandler(this.SelectAnswer);
			// rbE
			this.rbE.AutoSize = true;
			this.rbE.BaseColor = Color.FromArgb(51, 161, 224);
			this.rbE.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.rbE.Location = new Point(13, 121);
			this.rbE.Name = "rbE";
			this.rbE.Size = new Size(14, 13);
			this.rbE.TabIndex = 17;
			this.rbE.TabStop = true;
			this.rbE.Tag = "E";
			this.rbE.UseVisualStyleBackColor = true;
			this.rbE.Click += new EventHandler(this.SelectAnswer);
			// rbD
			this.rbD.AutoSize = true;
			this.rbD.BaseColor = Color.FromArgb(51, 161, 224);
			this.rbD.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.rbD.Location = new Point(13, 100);
			this.rbD.Name = "rbD";
			this.rbD.Size = new Size(14, 13);
			this.rbD.TabIndex = 16;
			this.rbD.TabStop = true;
			this.rbD.Tag = "D";
			this.rbD.UseVisualStyleBackColor = true;
			this.rbD.Click += new EventHandler(this.SelectAnswer);
			// lblTitle
			this.lblTitle.Dock = DockStyle.Top;
			this.lblTitle.Font = new Font("Verdana", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblTitle.Location = new Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new Padding(10, 10, 0, 0);
			this.lblTitle.Size = new Size(720, 27);
			this.lblTitle.TabIndex = 15;
			this.lblTitle.Text = "label9";
			// lbChC
			this.lbChC.AutoSize = true;
			this.lbChC.Location = new Point(28, 78);
			this.lbChC.Name = "lbChC";
			this.lbChC.Size = new Size(23, 12);
			this.lbChC.TabIndex = 14;
			this.lbChC.Text = "[C]";
			// lbChB
			this.lbChB.AutoSize = true;
			this.lbChB.Location = new Point(28, 57);
			this.lbChB.Name = "lbChB";
			this.lbChB.Size = new Size(23, 12);
			this.lbChB.TabIndex = 13;
			this.lbChB.Text = "[B]";
			// lbChA
			this.lbChA.AutoSize = true;
			this.lbChA.Location = new Point(28, 36);
			this.lbChA.Name = "lbChA";
			this.lbChA.Size = new Size(23, 12);
			this.lbChA.TabIndex = 12;
			this.lbChA.Text = "[A]";
			// rbC
			this.rbC.AutoSize = true;
			this.rbC.BaseColor = Color.FromArgb(51, 161, 224);
			this.rbC.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.rbC.Location = new Point(13, 79);
			this.rbC.Name = "rbC";
			this.rbC.Size = new Size(14, 13);
			this.rbC.TabIndex = 10;
			this.rbC.TabStop = true;
			this.rbC.Tag = "C";
			this.rbC.UseVisualStyleBackColor = true;
			this.rbC.Click += new EventHandler(this.SelectAnswer);
			// rbB
			this.rbB.AutoSize = true;
			this.rbB.BaseColor = Color.FromArgb(51, 161, 224);
			this.rbB.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.rbB.Location = new Point(13, 58);
			this.rbB.Name = "rbB";
			this.rbB.Size = new Size(14, 13);
			this.rbB.TabIndex = 9;
			this.rbB.TabStop = true;
			this.rbB.Tag = "B";
			this.rbB.UseVisualStyleBackColor = true;
			this.rbB.Click += new EventHandler(this.SelectAnswer);
			// rbA
			this.rbA.AutoSize = true;
			this.rbA.BaseColor = Color.FromArgb(51, 161, 224);
			this.rbA.Font = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.rbA.Location = new Point(13, 37);
			this.rbA.Name = "rbA";
			this.rbA.Size = new Size(14, 13);
			this.rbA.TabIndex = 8;
			this.rbA.TabStop = true;
			this.rbA.Tag = "A";
			this.rbA.UseVisualStyleBackColor = true;
			this.rbA.Click += new EventHandler(this.SelectAnswer);
			// panel3
			this.panel3.Controls.Add(this.label3);
			this.panel3.Dock = DockStyle.Left;
			this.panel3.Location = new Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(67, 168);
			this.panel3.TabIndex = 0;
			// label3
			this.label3.Dock = DockStyle.Fill;
			this.label3.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(67, 168);
			this.label3.TabIndex = 1;
			this.label3.Text = "选\r\n项";
			this.label3.TextAlign = ContentAlignment.MiddleCenter;
			// pnlToolBtn
			this.pnlToolBtn.BackColor = Color.Transparent;
			this.pnlToolBtn.Controls.Add(this.panel13);
			this.pnlToolBtn.Controls.Add(this.pnlSubmit);
			this.pnlToolBtn.Controls.Add(this.panel17);
			this.pnlToolBtn.Controls.Add(this.panel14);
			this.pnlToolBtn.Dock = DockStyle.Bottom;
			this.pnlToolBtn.Location = new Point(11, 569);
			this.pnlToolBtn.Name = "pnlToolBtn";
			this.pnlToolBtn.Padding = new Padding(5, 0, 5, 0);
			this.pnlToolBtn.Size = new Size(803, 31);
			this.pnlToolBtn.TabIndex = 12;
			// panel13
			this.panel13.Controls.Add(this.btnNext);
			this.panel13.Controls.Add(this.btnPre);
			this.panel13.Dock = DockStyle.Right;
			this.panel13.Location = new Point(339, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new Size(133, 31);
			this.panel13.TabIndex = 8;
			// btnNext
			this.btnNext.BaseColor = Color.FromArgb(24, 119, 179);
			this.btnNext.ForeColor = Color.White;
			this.btnNext.Location = new Point(67, 3);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(60, 23);
			this.btnNext.TabIndex = 17;
			this.btnNext.Text = "下一题";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			// btnPre
			this.btnPre.BaseColor = Color.FromArgb(24, 119, 179);
			this.btnPre.ForeColor = Color.White;
			this.btnPre.Location = new Point(1, 3);
			this.btnPre.Name = "btnPre";
			this.btnPre.Size = new Size(60, 23);
			this.btnPre.TabIndex = 16;
			this.btnPre.Text = "上一题";
			this.btnPre.UseVisualStyleBackColor = true;
			this.btnPre.Click += new EventHandler(this.btnPre_Click);
			// pnlSubmit
			this.pnlSubmit.Controls.Add(this.btnSubmit);
			this.pnlSubmit.Dock = DockStyle.Right;
			this.pnlSubmit.Location = new Point(472, 0);
			this.pnlSubmit.Name = "pnlSubmit";
			this.pnlSubmit.Size = new Size(65, 31);
			this.pnlSubmit.TabIndex = 7;
			// btnSubmit
			this.btnSubmit.BaseColor = Color.FromArgb(24, 119, 179);
			this.btnSubmit.ForeColor = Color.White;
			this.btnSubmit.Location = new Point(0, 3);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new Size(60, 23);
			this.btnSubmit.TabIndex = 18;
			this.btnSubmit.Text = "查看答案";
			this.btnSubmit.UseVisualStyleBackColor = true;
			this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
			// panel17
			this.panel17.Controls.Add(this.lblErrInfo);
			this.panel17.Controls.Add(this.pbIsRight);
			this.panel17.Controls.Add(this.pbSound);
			this.panel17.Controls.Add(this.pbMemo);
			this.panel17.Controls.Add(this.pbRemark);
			this.panel17.Dock = DockStyle.Left;
			this.panel17.Location = new Point(5, 0);
			this.panel17.Name = "panel17";
			this.panel17.Padding = new Padding(10, 3, 0, 3);
			this.panel17.Size = new Size(195, 31);
			this.panel17.TabIndex = 6;
			// lblErrInfo
			this.lblErrInfo.Dock = DockStyle.Left;
			this.lblErrInfo.Location = new Point(132, 3);
			this.lblErrInfo.Name = "lblErrInfo";
			this.lblErrInfo.Size = new Size(78, 25);
			this.lblErrInfo.TabIndex = 6;
			this.lblErrInfo.Text = "此题未做";
			this.lblErrInfo.TextAlign = ContentAlignment.MiddleCenter;
			this.lblErrInfo.Visible = false;
			// pbIsRight
			this.pbIsRight.Dock = DockStyle.Left;
			this.pbIsRight.Image = ExamUI.Properties.Resources.right;
			this.pbIsRight.Location = new Point(102, 3);
			this.pbIsRight.Name = "pbIsRight";
			this.pbIsRight.Size = new Size(30, 25);
			this.pbIsRight.SizeMode = PictureBoxSizeMode.Zoom;
			this.pbIsRight.TabIndex = 2;
			this.pbIsRight.TabStop = false;
			this.pbIsRight.Visible = false;
			// pbSound
			this.pbSound.Dock = DockStyle.Left;
			this.pbSound.Location = new Point(70, 3);
			this.pbSound.Name = "pbSound";
			this.pbSound.Size = new Size(32, 25);
			this.pbSound.SizeMode = PictureBoxSizeMode.Zoom;
			this.pbSound.TabIndex = 3;
			this.pbSound.TabStop = false;
			this.pbSound.Visible = false;
			// pbMemo
			this.pbMemo.Dock = DockStyle.Left;
			this.pbMemo.Image = ExamUI.Properties.Resources.icon_备;
			this.pbMemo.Location = new Point(40, 3);
			this.pbMemo.Name = "pbMemo";
			this.pbMemo.Size = new Size(30, 25);
			this.pbMemo.SizeMode = PictureBoxSizeMode.Zoom;
			this.pbMemo.TabIndex = 0;
			this.pbMemo.TabStop = false;
			this.pbMemo.Visible = false;
			// pbRemark
			this.pbRemark.Dock = DockStyle.Left;
			this.pbRemark.Image = ExamUI.Properties.Resources.icon_标;
			this.pbRemark.Location = new Point(10, 3);
			this.pbRemark.Name = "pbRemark";
			this.pbRemark.Padding = new Padding(0, 0, 5, 0);
			this.pbRemark.Size = new Size(30, 25);
			this.pbRemark.SizeMode = PictureBoxSizeMode.Zoom;
			this.pbRemark.TabIndex = 1;
			this.pbRemark.TabStop = false;
			this.pbRemark.Visible = false;
			// panel14
			this.panel14.Controls.Add(this.btnTrans);
			this.panel14.Controls.Add(this.btnDesc);
			this.panel14.Controls.Add(this.btnRemark);
			this.panel14.Controls.Add(this.btnMemo);
			this.panel14.Dock = DockStyle.Right;
			this.panel14.Location = new Point(537, 0);
			this.panel14.Name = "panel14";
			this.panel14.Size = new Size(261, 31);
			this.panel14.TabIndex = 5;
			// btnTrans
			this.btnTrans.BaseColor = Color.FromArgb(24, 119, 179);
			this.btnTrans.ForeColor = Color.White;
			this.btnTrans.Location = new Point(199, 3);
			this.btnTrans.Name = "btnTrans";
			this.btnTrans.Size = new Size(60, 23);
			this.btnTrans.TabIndex = 22;
			this.btnTrans.Tag = "1";
			this.btnTrans.Text = "全文翻译";
			this.btnTrans.UseVisualStyleBackColor = true;
			this.btnTrans.Click += new EventHandler(this.btnTrans_Click);
			// btnDesc
			this.btnDesc.BaseColor = Color.FromArgb(24, 119, 179);
			this.btnDesc.ForeColor = Color.White;
			this.btnDesc.Location = new Point(133, 3);
			this.btnDesc.Name = "btnDesc";
			this.btnDesc.Size = new Size(60, 23);
			this.btnDesc.TabIndex = 21;
			this.btnDesc.Tag = "1";
			this.btnDesc.Text = "查看解析";
			this.btnDesc.UseVisualStyleBackColor = true;
			this.btnDesc.Click += new EventHandler(this.btnDesc_Click);
			// btnRemark
			this.btnRemark.BaseColor = Color.FromArgb(24, 119, 179);
			this.btnRemark.ForeColor = Color.White;
			this.btnRemark.Location = new Point(67, 3);
			this.btnRemark.Name = "btnRemark";
			this.btnRemark.Size = new Size(60, 23);
			this.btnRemark.TabIndex = 20;
			this.btnRemark.Tag = "1";
			this.btnRemark.Text = "标记";
			this.btnRemark.UseVisualStyleBackColor = true;
			this.btnRemark.Click += new EventHandler(this.btnRemark_Click);
			// btnMemo
			this.btnMemo.BaseColor = Color.FromArgb(24, 119, 179);
			this.btnMemo.ForeColor = Color.White;
			this.btnMemo.Location = new Point(1, 3);
			this.btnMemo.Name = "btnMemo";
			this.btnMemo.Size = new Size(60, 23);
			this.btnMemo.TabIndex = 19;
			this.btnMemo.Text = "备注";
			this.btnMemo.UseVisualStyleBackColor = true;
			this.btnMemo.Click += new EventHandler(this.btnMemo_Click);
			// pnlJX
			this.pnlJX.Controls.Add(this.pnlBottom);
			this.pnlJX.Dock = DockStyle.Bottom;
			this.pnlJX.Location = new Point(11, 600);
			this.pnlJX.Name = "pnlJX";
			this.pnlJX.Padding = new Padding(5);
			this.pnlJX.Size = new Size(803, 93);
			this.pnlJX.TabIndex = 11;
			// pnlBottom
			this.pnlBottom.BackColor = Color.Chocolate;
			this.pnlBottom.Controls.Add(this.panel11);
			this.pnlBottom.Controls.Add(this.panel7);
			this.pnlBottom.Dock = DockStyle.Fill;
			this.pnlBottom.Location = new Point(5, 5);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new Size(793, 83);
			this.pnlBottom.TabIndex = 0;
			// panel11
			this.panel11.Controls.Add(this.webMemo);
			this.panel11.Dock = DockStyle.Fill;
			this.panel11.Location = new Point(62, 0);
			this.panel11.Name = "panel11";
			this.panel11.Padding = new Padding(3);
			this.panel11.Size = new Size(731, 83);
			this.panel11.TabIndex = 1;
			// webMemo
			this.webMemo.Dock = DockStyle.Fill;
			this.webMemo.Location = new Point(3, 3);
			this.webMemo.MinimumSize = new Size(20, 20);
			this.webMemo.Name = "webMemo";
			this.webMemo.Size = new Size(725, 77);
			this.webMemo.TabIndex = 0;
			// panel7
			this.panel7.Controls.Add(this.label4);
			this.panel7.Dock = DockStyle.Left;
			this.panel7.Location = new Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new Size(62, 83);
			this.panel7.TabIndex = 0;
			// label4
			this.label4.Dock = DockStyle.Fill;
			this.label4.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label4.ForeColor = Color.White;
			this.label4.Location = new Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(62, 83);
			this.label4.TabIndex = 1;
			this.label4.Text = "解\r\n析";
			this.label4.TextAlign = ContentAlignment.MiddleCenter;
			// label8
			this.label8.BackColor = Color.FromArgb(201, 210, 217);
			this.label8.Dock = DockStyle.Right;
			this.label8.Location = new Point(814, 11);
			this.label8.Name = "label8";
			this.label8.Size = new Size(1, 682);
			this.label8.TabIndex = 9;
			this.label8.Text = "label8";
			// label7
			this.label7.BackColor = Color.FromArgb(201, 210, 217);
			this.label7.Dock = DockStyle.Bottom;
			this.label7.Location = new Point(11, 693);
			this.label7.Name = "label7";
			this.label7.Size = new Size(804, 1);
			this.label7.TabIndex = 8;
			this.label7.Text = "label7";
			// label6
			this.label6.BackColor = Color.FromArgb(201, 210, 217);
			this.label6.Dock = DockStyle.Left;
			this.label6.Location = new Point(10, 11);
			this.label6.Name = "label6";
			this.label6.Size = new Size(1, 683);
			this.label6.TabIndex = 7;
			this.label6.Text = "label6";
			// label5
			this.label5.BackColor = Color.FromArgb(201, 210, 217);
			this.label5.Dock = DockStyle.Top;
			this.label5.Location = new Point(10, 10);
			this.label5.Name = "label5";
			this.label5.Size = new Size(805, 1);
			this.label5.TabIndex = 6;
			this.label5.Text = "label5";
			// PassageQuestionPanel
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.panel1);
			this.Name = "PassageQuestionPanel";
			this.Size = new Size(825, 704);
			this.Load += new EventHandler(this.PassageQuestionPanel_Load);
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
			this.pnlXX.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.pnlToolBtn.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.pnlSubmit.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			((ISupportInitialize)this.pbIsRight).EndInit();
			((ISupportInitialize)this.pbSound).EndInit();
			((ISupportInitialize)this.pbMemo).EndInit();
			((ISupportInitialize)this.pbRemark).EndInit();
			this.panel14.ResumeLayout(false);
			this.pnlJX.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The visibility of the reveal button is decided before any content loads, so it does not
		/// change during the session.
		/// </summary>
		private void PassageQuestionPanel_Load(object sender, EventArgs e)
		{
			// In 模拟 exam mode the answer cannot be revealed per question.
			if (this.examMode == ExamMode.KS)
			{
				this.pnlSubmit.Visible = false;
			}
			else
			{
				this.pnlSubmit.Visible = true;
			}
			// Runs on Load, so currentPaper, TestMode, examMode and the connection strings must be
			// set before the control is shown. PaperParts[2] is cast to List<PInTest>; any other
			// type throws here.
			this.PList = (List<PInTest>)this.currentPaper.PaperParts[2];
			// Loads the starting passage first, so the mode-based button states set next win over
			// anything the load itself changed.
			this.initFirstP();
			// Only the mode-dependent buttons are set here. Pre/Next enabling is refreshed only by
			// the navigation handlers.
			this.setButtonStatus();
		}

		/// <summary>
		/// In 练习 mode the buttons keep their designer defaults. In 模拟 answering modes the
		/// explanation, memo and translation stay disabled.
		/// </summary>
		private void setButtonStatus()
		{
			switch (this.examMode)
			{
			case ExamMode.KS:
				switch (this.TestMode)
				{
				// Hiding the result icon and message as well keeps a KS answering session from
				// showing correctness.
				case TestMode.redo:
				case TestMode.newdo:
					this.btnDesc.Enabled = false;
					this.btnMemo.Enabled = false;
					this.pbIsRight.Visible = false;
					this.lblErrInfo.Visible = false;
					this.btnTrans.Enabled = false;
					return;
				case TestMode.review:
					this.btnDesc.Enabled = true;
					this.btnMemo.Enabled = true;
					this.btnTrans.Enabled = true;
					break;
				default:
					return;
				}
				break;
			case ExamMode.XL:
				break;
			default:
				return;
			}
		}

		private void initFirstP()
		{
			// The first question of the first passage has no predecessor. btnNext keeps its
			// designer state until the first navigation.
			this.btnPre.Enabled = false;
			// Uses currentPidIndex as set by the host, which is 0 unless it was changed before
			// Load.
			this.LoadPassage(this.currentPidIndex);
		}

		private void LoadPassage(int currentPidIndex)
		{
			try
			{
				// The header is built from the paper's QH and prefixed to the passage HTML
				// returned by getContent.
				this.webContent.DocumentText = string.Format("<p><b>[{0}]&nbsp;第三部分：概括大意与完成句子(第23～30题，每题1分，共8分)</b>", this.currentPaper.QH) + this.PList[currentPidIndex].getContent(this.connectStr3);
				// The translation is loaded with every passage, while btnTrans_Click only
				// collapses or expands the panel and never fetches it.
				this.webTrans.DocumentText = "<p><b>全文翻译</b>" + this.PList[currentPidIndex].getTranslation(this.connectStr3);
				this.splitContainer1.Panel2Collapsed = true;
				this.btnTrans.Text = "全文翻译";
				// Each new passage starts with the translation hidden, and the button returns to
				// its "show" state to match.
				this.btnTrans.Tag = 1;
				// All later question indexing uses this list, so it has to be swapped before
				// LoadTitle runs.
				this.QList = this.PList[currentPidIndex].QList;
				// After btnNext this is 0, and after btnPre it is the last index of the newly
				// loaded passage, because both handlers set currentQidIndex before calling
				// LoadPassage.
				this.LoadTitle(this.currentQidIndex);
			}
			catch (Exception ex)
			{
				// Errors while loading a passage or its first question are only shown in a dialog,
				// leaving whatever content had already been replaced.
				MessageDialog frmDlg = new MessageDialog();
				frmDlg.message = "在加载该题目时发生异常！\n" + ex.Message;
				frmDlg.ShowDialog();
			}
		}

		/// <summary>
		/// Builds one question in four steps: reads its row, sets the title and options, refreshes
		/// the flag and memo icons, and then restores or marks the answer according to TestMode.
		/// Exceptions are not caught here; only calls that come through LoadPassage reach its
		/// dialog.
		/// </summary>
		private void LoadTitle(int index)
		{
			// The question row is read through connectStr3, while flags and memos use connectStr.
			using (OleDbConnection oleDbConnection = new OleDbConnection(this.connectStr3))
			{
				oleDbConnection.Open();
				using (OleDbCommand oleDbCommand = oleDbConnection.CreateCommand())
				{
					// OLE DB binds by the position of each ?, not by name, so the parameter name
					// is ignored and the order of AddWithValue calls is what counts.
					oleDbCommand.CommandText = "select * from dbo_Q3 where Q3_ID = ?";
					oleDbCommand.Parameters.AddWithValue("@Q3_ID", this.QList[index].QID);
					// The reader is not in a using block, so the explicit Close calls below
					// release it before the flag and memo checks run.
					OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
					// With no matching row, the title and choices keep their previous values, but
					// the flag and memo icons below are still refreshed.
					if (oleDbDataReader.HasRows)
					{
						// Only the first matching row is used.
						oleDbDataReader.Read();
						// Clears the previous question's explanation so it does not stay visible
						// under the new title.
						this.webMemo.DocumentText = Helper.EmptyContent;
						this.btnDesc.Text = "查看解析";
						this.btnDesc.Tag = 1;
						// A database null converts to an empty string, which matches neither
						// choice type and so keeps the previous list.
						string choiceType = oleDbDataReader["Q3_ChoiceType"].ToString();
						if (choiceType != null)
						{
							// Q3_ChoiceType selects which choice list belongs to the passage. Any
							// other value leaves the previous title and ChoiceList in place.
							if (choiceType != "概括大意")
							{
								if (choiceType == "完成句子")
								{
									// The shown number is the position within the current passage
									// plus 23, so index 0 shows as 23 and index 7 as 30.
									this.lblTitle.Text = string.Format("{0}. {1}（完成句子）", index + 23, oleDbDataReader["Q3_Title"].ToString());
									this.ChoiceList = this.PList[this.currentPidIndex].ChoiceListWCJZ;
								}
							}
							else
							{
								this.lblTitle.Text = string.Format("{0}. {1}（概括大意）", index + 23, oleDbDataReader["Q3_Title"].ToString());
								this.ChoiceList = this.PList[this.currentPidIndex].ChoiceListGKDY;
							}
						}
						// Only letters present in the list are reset. Letters missing from it keep
						// the text and visibility from the previous question.
						this.setChoice(this.ChoiceList);
					}
					oleDbDataReader.Close();
					// Tag 0 means the question is already flagged, so the next click unflags it.
					// Tag 1 means the next click flags it.
					if (this.QList[index].isRemark(this.connectStr))
					{
						this.pbRemark.Visible = true;
						this.btnRemark.Text = "取消标记";
						this.btnRemark.Tag = 0;
					}
					else
					{
						this.pbRemark.Visible = false;
						this.btnRemark.Text = "标记";
						this.btnRemark.Tag = 1;
					}
					oleDbDataReader.Close();
					// Like the flag check, this queries connectStr every time a question is shown.
					if (this.QList[index].isMemo(this.connectStr))
					{
						this.pbMemo.Visible = true;
					}
					else
					{
						this.pbMemo.Visible = false;
					}
				}
			}
			// '\0' means unanswered. setChoice has already unchecked every listed button, so only
			// a saved answer needs to be restored.
			switch (this.TestMode)
			{
			case TestMode.redo:
			case TestMode.newdo:
				if (this.QList[index].UserAnswer != '\0')
				{
					switch (this.QList[index].UserAnswer)
					{
					case 'A':
						this.rbA.Checked = true;
						return;
					case 'B':
						this.rbB.Checked = true;
						return;
					case 'C':
						this.rbC.Checked = true;
						return;
					case 'D':
						this.rbD.Checked = true;
						return;
					case 'E':
						this.rbE.Checked = true;
						return;
					case 'F':
						this.rbF.Checked = true;
						return;
					default:
						return;
					}
				}
				break;
			// In review mode the answers are marked at once. btnDesc is reset to its "show" state
			// because webMemo was cleared above.
			case TestMode.review:
				// Marks the answer right away, and the radio buttons stay hidden until setChoice
				// re-shows them for the next question.
				this.ViewAnswer(index);
				this.btnDesc.Text = "查看解析";
				this.btnDesc.Tag = 1;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Hides every radio button so the answer can no longer change. Only the standard letter
		/// and the user's letter are bolded: green or right style for correct or standard, red or
		/// error style for the user's wrong pick.
		/// </summary>
		private void ViewAnswer(int index)
		{
			// Hiding rather than disabling means SelectAnswer cannot fire again for this question
			// until setChoice runs.
			this.rbA.Visible = false;
			this.rbB.Visible = false;
			this.rbC.Visible = false;
			this.rbD.Visible = false;
			this.rbE.Visible = false;
			this.rbF.Visible = false;
			// Example: standard 'C' and user 'A' make [A] bold in error style, [C] bold in
			// standard style, the other four regular black, and the wrong image shows. With both
			// equal to 'B', only [B] is bold, in right style.
			if (this.QList[index].StandardAnswer == 'A' || this.QList[index].UserAnswer == 'A')
			{
				this.lbChA.Font = new Font("Verdana", 9f, FontStyle.Bold);
				if (this.QList[index].StandardAnswer == 'A' && this.QList[index].UserAnswer == 'A')
				{
					Helper.setChoiceLabelRight(this.lbChA);
				}
				else if (this.QList[index].StandardAnswer == 'A')
				{
					Helper.setChoiceLabelStandard(this.lbChA);
				}
				else
				{
					Helper.setChoiceLabelError(this.lbChA);
				}
			}
			else
			{
				this.lbChA.Font = new Font("Verdana", 9f, FontStyle.Regular);
				this.lbChA.ForeColor = Color.Black;
			}
			if (this.QList[index].StandardAnswer == 'B' || this.QList[index].UserAnswer == 'B')
			{
				this.lbChB.Font = new Font("Verdana", 9f, FontStyle.Bold);
				if (this.QList[index].StandardAnswer == 'B' && this.QList[index].UserAnswer == 'B')
				{
					Helper.setChoiceLabelRight(this.lbChB);
				}
				else if (this.QList[index].StandardAnswer == 'B')
				{
					Helper.setChoiceLabelStandard(this.lbChB);
				}
				else
				{
					Helper.setChoiceLabelError(this.lbChB);
				}
			}
			else
			{
				this.lbChB.Font = new Font("Verdana", 9f, FontStyle.Regular);
				this.lbChB.ForeColor = Color.Black;
			}
			if (this.QList[index].StandardAnswer == 'C' || this.QList[index].UserAnswer == 'C')
			{
				this.lbChC.Font = new Font("Verdana", 9f, FontStyle.Bold);
				if (this.QList[index].StandardAnswer == 'C' && this.QList[index].UserAnswer == 'C')
				{
					Helper.setChoiceLabelRight(this.lbChC);
				}
				else if (this.QList[index].StandardAnswer == 'C')
				{
					Helper.setChoiceLabelStandard(this.lbChC);
				}
				else
				{
					Helper.setChoiceLabelError(this.lbChC);
				}
			}
			else
			{
				this.lbChC.Font = new Font("Verdana", 9f, FontStyle.Regular);
				this.lbChC.ForeColor = Color.Black;
			}
			if (this.QList[index].StandardAnswer == 'D' || this.QList[index].UserAnswer == 'D')
			{
				this.lbChD.Font = new Font("Verdana", 9f, FontStyle.Bold);
				if (this.QList[index].StandardAnswer == 'D' && this.QList[index].UserAnswer == 'D')
				{
					Helper.setChoiceLabelRight(this.lbChD);
				}
				else if (this.QList[index].StandardAnswer == 'D')
				{
					Helper.setChoiceLabelStandard(this.lbChD);
				}
				else
				{
					Helper.setChoiceLabelError(this.lbChD);
				}
			}
			else
			{
				this.lbChD.Font = new Font("Verdana", 9f, FontStyle.Regular);
				this.lbChD.ForeColor = Color.Black;
			}
			if (this.QList[index].StandardAnswer == 'E' || this.QList[index].UserAnswer == 'E')
			{
				this.lbChE.Font = new Font("Verdana", 9f, FontStyle.Bold);
				if (this.QList[index].StandardAnswer == 'E' && this.QList[index].UserAnswer == 'E')
				{
					Helper.setChoiceLabelRight(this.lbChE);
				}
				else if (this.QList[index].StandardAnswer == 'E')
				{
					Helper.setChoiceLabelStandard(this.lbChE);
				}
				else
				{
					Helper.setChoiceLabelError(this.lbChE);
				}
			}
			else
			{
				this.lbChE.Font = new Font("Verdana", 9f, FontStyle.Regular);
				this.lbChE.ForeColor = Color.Black;
			}
			if (this.QList[index].StandardAnswer == 'F' || this.QList[index].UserAnswer == 'F')
			{
				this.lbChF.Font = new Font("Verdana", 9f, FontStyle.Bold);
				if (this.QList[index].StandardAnswer == 'F' && this.QList[index].UserAnswer == 'F')
				{
					Helper.setChoiceLabelRight(this.lbChF);
				}
				else if (this.QList[index].StandardAnswer == 'F')
				{
					Helper.setChoiceLabelStandard(this.lbChF);
				}
				else
				{
					Helper.setChoiceLabelError(this.lbChF);
				}
			}
			else
			{
				this.lbChF.Font = new Font("Verdana", 9f, FontStyle.Regular);
				this.lbChF.ForeColor = Color.Black;
			}
			// The icon is shown on every call. Navigation hides it again before the next question
			// loads.
			this.pbIsRight.Visible = true;
			// An unanswered '\0' never equals a standard letter, so an unanswered question shows
			// the wrong image together with lblErrInfo.
			if (this.QList[index].StandardAnswer == this.QList[index].UserAnswer)
			{
				this.pbIsRight.Image = ExamUI.Properties.Resources.right;
			}
			else
			{
				this.pbIsRight.Image = ExamUI.Properties.Resources.wrong;
			}
			if (this.QList[index].UserAnswer == '\0' || this.QList[index].UserAnswer == '\0')
			{
				this.lblErrInfo.Visible = true;
				return;
			}
			this.lblErrInfo.Visible = false;
		}

		/// <summary>
		/// Rewrites each listed option's label and re-enables and unchecks its radio button. This
		/// also removes the suffixes ViewAnswer added. ChoiceNo values other than A to F are
		/// ignored.
		/// </summary>
		private void setChoice(List<PChoice> ChoiceList)
		{
			// A null list throws here. This happens when the first question shown has a choice
			// type that matches neither list.
			using (List<PChoice>.Enumerator enumerator = ChoiceList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					PChoice cItem = enumerator.Current;
					// If two entries share a letter, the later one's text wins, since each
					// overwrites the same label.
					switch (cItem.ChoiceNo)
					{
					case 'A':
						this.lbChA.Text = "[A] " + cItem.ChoiceStr;
						this.lbChA.Font = new Font("Verdana", 9f, FontStyle.Regular);
						this.lbChA.ForeColor = Color.Black;
						this.rbA.Visible = true;
						this.rbA.Enabled = true;
						this.rbA.Checked = false;
						break;
					case 'B':
						this.lbChB.Text = "[B] " + cItem.ChoiceStr;
						this.lbChB.Font = new Font("Verdana", 9f, FontStyle.Regular);
						this.lbChB.ForeColor = Color.Black;
						this.rbB.Visible = true;
						this.rbB.Enabled = true;
						this.rbB.Checked = false;
						break;
					case 'C':
						this.lbChC.Text = "[C] " + cItem.ChoiceStr;
						this.lbChC.Font = new Font("Verdana", 9f, FontStyle.Regular);
						this.lbChC.ForeColor = Color.Black;
						this.rbC.Visible = true;
						this.rbC.Enabled = true;
						this.rbC.Checked = false;
						break;
					case 'D':
						this.lbChD.Text = "[D] " + cItem.ChoiceStr;
						this.lbChD.Font = new Font("Verdana", 9f, FontStyle.Regular);
						this.lbChD.ForeColor = Color.Black;
						this.rbD.Visible = true;
						this.rbD.Enabled = true;
						this.rbD.Checked = false;
						break;
					case 'E':
						this.lbChE.Text = "[E] " + cItem.ChoiceStr;
						this.lbChE.Font = new Font("Verdana", 9f, FontStyle.Regular);
						this.lbChE.ForeColor = Color.Black;
						this.rbE.Visible = true;
						this.rbE.Enabled = true;
						this.rbE.Checked = false;
						break;
					case 'F':
						this.lbChF.Text = "[F] " + cItem.ChoiceStr;
						this.lbChF.Font = new Font("Verdana", 9f, FontStyle.Regular);
						this.lbChF.ForeColor = Color.Black;
						this.rbF.Visible = true;
						this.rbF.Enabled = true;
						this.rbF.Checked = false;
						break;
					}
				}
			}
		}

		private void richTextBox1_Enter(object sender, EventArgs e)
		{
			this.webContent.Focus();
		}

		/// <summary>
		/// On the last question of a passage this moves to the first question of the next passage.
		/// On the last question of the last passage only the button state is refreshed. The result
		/// icon and message are hidden first because ViewAnswer shows them again only in review
		/// mode.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			this.pbIsRight.Visible = false;
			this.lblErrInfo.Visible = false;
			// Example: in a passage with 4 questions, index 3 is the last one. From there the
			// control moves to the next passage's question 0, if there is one.
			if (this.currentQidIndex == this.QList.Count - 1)
			{
				if (this.currentPidIndex < this.PList.Count - 1)
				{
					this.currentPidIndex++;
					this.currentQidIndex = 0;
					// LoadPassage resets the translation, explanation and choice list for the new
					// passage before it loads question 0.
					this.LoadPassage(this.currentPidIndex);
				}
			}
			else
			{
				this.currentQidIndex++;
				this.LoadTitle(this.currentQidIndex);
			}
			// Runs even when nothing moved, which keeps Next disabled at the very last question.
			this.setPreNextButtonStatus();
		}

		/// <summary>
		/// Moving back from the first question of a passage loads the previous passage with
		/// currentQidIndex still 0.
		/// </summary>
		private void btnPre_Click(object sender, EventArgs e)
		{
			this.pbIsRight.Visible = false;
			this.lblErrInfo.Visible = false;
			if (this.currentQidIndex == 0)
			{
				if (this.currentPidIndex > 0)
				{
					this.currentPidIndex--;
					// Must run after the decrement so that it reads the previous passage's size.
					// Example: 4 questions there give index 3.
					this.currentQidIndex = this.PList[this.currentPidIndex].QList.Count - 1;
					this.LoadPassage(this.currentPidIndex);
				}
			}
			else
			{
				this.currentQidIndex--;
				this.LoadTitle(this.currentQidIndex);
			}
			this.setPreNextButtonStatus();
		}

		/// <summary>
		/// Uses QList of the current passage: Pre is disabled only at passage 0 question 0, and
		/// Next only at the last question of the last passage.
		/// </summary>
		private void setPreNextButtonStatus()
		{
			if (this.currentQidIndex == 0 && this.currentPidIndex == 0)
			{
				this.btnPre.Enabled = false;
			}
			else
			{
				this.btnPre.Enabled = true;
			}
			// Example: in a last passage with 4 questions, index 3 disables Next, while index 3 of
			// an earlier passage leaves it enabled.
			if (this.currentQidIndex == this.QList.Count - 1 && this.currentPidIndex == this.PList.Count - 1)
			{
				this.btnNext.Enabled = false;
				return;
			}
			this.btnNext.Enabled = true;
		}

		/// <summary>
		/// Tag holds a one-character string "A" to "F", and Convert.ToChar returns that character.
		/// The answer is stored only on the in-memory question.
		/// </summary>
		private void SelectAnswer(object sender, EventArgs e)
		{
			// Only the six option buttons are wired here, so the cast always finds a RadioButton
			// with a letter Tag.
			RadioButton radioButton = sender as RadioButton;
			// A later click overwrites the earlier letter. Nothing is written to the database
			// here.
			this.QList[this.currentQidIndex].UserAnswer = Convert.ToChar(radioButton.Tag);
		}

		private void btnRemark_Click(object sender, EventArgs e)
		{
			// The designer sets Tag as the string "1" and the code later sets it as an int.
			// Convert.ToInt16 accepts both.
			switch (Convert.ToInt16((sender as Button).Tag))
			{
			case 0:
			{
				try
				{
					// If the database call throws, Tag, text and icon are left unchanged, so the
					// button still reflects the stored flag.
					this.QList[this.currentQidIndex].delRemark(this.connectStr);
					// The icon and Tag change only after delRemark returns, so an exception leaves
					// them untouched.
					this.pbRemark.Visible = false;
					(sender as Button).Text = "标识";
					(sender as Button).Tag = 1;
					return;
				}
				catch (Exception ex)
				{
					MessageDialog frmDlg = new MessageDialog();
					frmDlg.message = "在取消标识该题目时发生异常！\n" + ex.Message;
					frmDlg.ShowDialog();
					return;
				}
			}
			case 1:
				break;
			default:
				return;
			}
			try
			{
				// Same order as above: the icon and Tag change only after setRemark succeeds.
				this.QList[this.currentQidIndex].setRemark(this.connectStr);
				this.pbRemark.Visible = true;
				(sender as Button).Text = "取消标识";
				(sender as Button).Tag = 0;
			}
			catch (Exception ex)
			{
				MessageDialog frmDlg = new MessageDialog();
				frmDlg.message = "在标识该题目时发生异常！\n" + ex.Message;
				frmDlg.ShowDialog();
			}
		}

		private void btnMemo_Click(object sender, EventArgs e)
		{
			// The dialog gets the flag connection string and the current question, and does its
			// own saving.
			CommonCtrlEx.FrmMemo frmMemo = new CommonCtrlEx.FrmMemo();
			frmMemo.connectStr = this.connectStr;
			frmMemo.currentQ = this.QList[this.currentQidIndex];
			// Yes means a memo was saved and No means it was removed. Any other result leaves the
			// icon as it was.
			DialogResult dialogResult = frmMemo.ShowDialog();
			if (dialogResult != DialogResult.Yes)
			{
				if (dialogResult != DialogResult.No)
				{
					return;
				}
				this.pbMemo.Visible = false;
				return;
			}
			else
			{
				this.pbMemo.Visible = true;
				return;
			}
		}

		private void btnDesc_Click(object sender, EventArgs e)
		{
			// Tag 0 means the explanation is shown, so a click clears it. Tag 1 loads it through
			// connectStr3.
			switch (Convert.ToInt16((sender as Button).Tag))
			{
			case 0:
				// Helper.EmptyContent is the same value LoadTitle writes, so hiding and a fresh
				// question look alike.
				this.webMemo.DocumentText = Helper.EmptyContent;
				this.btnDesc.Text = "查看解析";
				this.btnDesc.Tag = 1;
				return;
			case 1:
				// Fetched on every show and tied to the current question index, so the explanation
				// always matches the question on screen.
				this.webMemo.DocumentText = this.QList[this.currentQidIndex].getJiXi(this.connectStr3);
				this.btnDesc.Text = "隐藏解析";
				this.btnDesc.Tag = 0;
				return;
			default:
				return;
			}
		}

		private void btnTrans_Click(object sender, EventArgs e)
		{
			switch (Convert.ToInt16((sender as Button).Tag))
			{
			case 0:
				// Only collapses the pane. The translation HTML loaded by LoadPassage stays in
				// webTrans.
				this.splitContainer1.Panel2Collapsed = true;
				this.btnTrans.Text = "全文翻译";
				this.btnTrans.Tag = 1;
				return;
			case 1:
				this.splitContainer1.Panel2Collapsed = false;
				// Splits the view evenly, e.g. width 720 with splitter 3 gives (720 - 3) / 2 =
				// 358. IsSplitterFixed keeps the user from dragging it afterwards.
				this.splitContainer1.SplitterDistance = (this.splitContainer1.Width - this.splitContainer1.SplitterWidth) / 2;
				// Fixed once the pane has been opened the first time, and not released on hide.
				this.splitContainer1.IsSplitterFixed = true;
				this.btnTrans.Text = "隐藏翻译";
				this.btnTrans.Tag = 0;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Marks only the current question and does not change TestMode, so navigating away
		/// restores normal answering.
		/// </summary>
		private void btnSubmit_Click(object sender, EventArgs e)
		{
			// Reveals the current question only. The next LoadTitle call re-shows the radio
			// buttons through setChoice.
			this.ViewAnswer(this.currentQidIndex);
		}

		private Panel panel1;

		private Panel pnlMain;

		private Panel panel6;

		private Panel panel8;

		private Panel panel10;

		private SplitContainer splitContainer1;

		private WebBrowser webContent;

		private WebBrowser webTrans;

		private Panel panel9;

		private Label label2;

		private Panel panel2;

		private Panel panel4;

		private Panel pnlXX;

		private Label lbChF;

		private Label lbChE;

		private Label lbChD;

		private RadioButtonEx rbF;

		private RadioButtonEx rbE;

		private RadioButtonEx rbD;

		private Label lblTitle;

		private Label lbChC;

		private Label lbChB;

		private Label lbChA;

		private RadioButtonEx rbC;

		private RadioButtonEx rbB;

		private RadioButtonEx rbA;

		private Panel panel3;

		private Label label3;

		private Panel pnlToolBtn;

		private Panel panel17;

		private Label lblErrInfo;

		private PictureBox pbIsRight;

		private PictureBox pbSound;

		private PictureBox pbMemo;

		private PictureBox pbRemark;

		private Panel panel14;

		private ButtonEx btnTrans;

		private ButtonEx btnDesc;

		private ButtonEx btnRemark;

		private ButtonEx btnMemo;

		private ButtonEx btnNext;

		private ButtonEx btnPre;

		private Panel pnlJX;

		private Panel pnlBottom;

		private Panel panel11;

		private WebBrowser webMemo;

		private Panel panel7;

		private Label label4;

		private Label label8;

		private Label label7;

		private Label label6;

		private Label label5;

		private Panel pnlSubmit;

		private Panel panel13;

		private ButtonEx btnSubmit;

		/// <summary>
		/// Designer container released in Dispose.
		/// </summary>
		private IContainer components = null;

		private string connectString;

		private string connectString2;

		private string connectString3;

		/// <summary>
		/// Backing field for currentPaper.
		/// </summary>
		private Paper paper;

		/// <summary>
		/// Backing field for QList.
		/// </summary>
		private List<QInTest> questions;

		/// <summary>
		/// Backing field for PList.
		/// </summary>
		private List<PInTest> passages;

		/// <summary>
		/// Backing field for ChoiceList. It stays null until a question row with a known choice
		/// type has been read.
		/// </summary>
		private List<PChoice> choices;

		/// <summary>
		/// Position in passages, between 0 and passages.Count - 1 during navigation.
		/// </summary>
		private int passageIndex;

		/// <summary>
		/// Position in questions of the current passage, between 0 and questions.Count - 1 during
		/// navigation.
		/// </summary>
		private int questionIndex;

		/// <summary>
		/// Backing field for TestMode.
		/// </summary>
		private TestMode currentTestMode;

		/// <summary>
		/// Backing field for examMode.
		/// </summary>
		private ExamMode currentExamMode;
	}
}
