/*
 * Runs the placement exam end to end on a sample paper with a few answers preset. The tests check
 * the scoring, the log rows written, the screens that replace the exam in the host panel, and the
 * number jump box. The host panel returned by Ui.Show is how a test sees which screen the exam
 * switched to.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using ExamUi;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        /// <summary>
        /// By the inline weights the preset answers score 3 + 3 + 2 = 8, and the answer set in part
        /// 1 is wrong and adds nothing.
        /// </summary>
        static XXJH.PlacementExam OpenExam(TestDb db, out Panel host)
        {
            XXJH.PlacementExam exam = new XXJH.PlacementExam
            {
                currentPaper = new PlanDetail { classNo = 1 }.getPaper(db.ConnectStr),
                connectStr = db.ConnectStr, connectStr2 = db.ConnectStr, connectStr3 = db.ConnectStr,
                mode = TestMode.newdo, ExamMode = ExamMode.KS, destDate = System.DateTime.Today.AddDays(30)
            };
            host = Ui.Show(exam);
            List<QInTest> q1 = (List<QInTest>)exam.currentPaper.PaperParts[0];
            q1.ForEach(q => q.UserAnswer = q.StandardAnswer);                      // 3 x 1
            QInTest q4 = ((List<PInTest>)exam.currentPaper.PaperParts[3])[1].QList[0];
            q4.UserAnswer = q4.StandardAnswer;                                      // 3
            ((List<PInTest>)exam.currentPaper.PaperParts[4])[0].QList[0].UserAnswer = 'A'; // 2
            ((List<PInTest>)exam.currentPaper.PaperParts[1])[0].QList[0].UserAnswer = 'B'; // wrong
            return exam;
        }

        [Fact]
        public void SubmittingThePlacementExamScoresItAndLeadsToThePlan()
        {
            TestDb db = new TestDb();
            Panel host;
            XXJH.PlacementExam exam = OpenExam(db, out host);
            // Finishing the exam sets isMDKSed, while quitting in the next test leaves it false.
            Assert.False(ExamLog.isMDKSed(db.ConnectStr));
            Ui.Click(exam, "btnFinishExam");
            XXJH.TestStep2 result = Assert.IsType<XXJH.TestStep2>(host.Controls[0]);
            Application.DoEvents();
            // The total 8 is the sum traced in OpenExam, and part 4 carries the 3 points of the q4
            // answer.
            Assert.StartsWith("总成绩：8分", Ui.Text(result, "lblResult"));
            Assert.Contains("第4部分 阅读理解：3分", Ui.Text(result, "lblResult"));
            Assert.Equal(8.0, System.Convert.ToDouble(db.Exec("select Score from ExamLog2")));
            // The Choice column pins the recorded letters in order, so a change to question order
            // or to the '-' filler shows up here.
            Assert.Equal("ABCB----------B--A-----", db.Exec("select Choice from ExamLog2"));
            Assert.True(ExamLog.isMDKSed(db.ConnectStr));

            Ui.Click(result, "btnPlan");
            XXJH.Plan plan = Assert.IsType<XXJH.Plan>(host.Controls[0]);
            Application.DoEvents();
            // destDate was set 30 days after today, so both counts read 30.
            Assert.Equal("距离考试还有30天，剩余学习天数：30天", Ui.Text(plan, "lblDays"));
            ListView items = Ui.Get<ListView>(plan, "lvPlan");
            Assert.Equal(3, items.Items.Count);
            Assert.Equal("未学习/练习过该单元", items.Items[0].SubItems[1].Text);
        }

        [Fact]
        public void QuittingThePlacementExamLogsTheAttempt()
        {
            TestDb db = new TestDb();
            Panel host;
            XXJH.PlacementExam exam = OpenExam(db, out host);
            // Answer is set after OpenExam because Ui.Show resets it to OK. Cancel on the
            // confirmation keeps the exam in place, while OK replaces it with the result screen
            // and writes an ExamLog row with the same score of 8.
            Ui.Answer = DialogResult.Cancel;
            Ui.Click(exam, "btnBack");
            Assert.Same(exam, host.Controls[0]);
            Ui.Answer = DialogResult.OK;
            Ui.Click(exam, "btnBack");
            Assert.IsType<LNZT_Result>(host.Controls[0]);
            Application.DoEvents();
            Assert.Equal(8.0, System.Convert.ToDouble(db.Exec("select Score from ExamLog")));
            Assert.False(ExamLog.isMDKSed(db.ConnectStr));
        }

        [Fact]
        public void TheJumpBoxOpensTheNumberedQuestionOrShowsTheGuide()
        {
            TestDb db = new TestDb();
            Panel host;
            XXJH.PlacementExam exam = OpenExam(db, out host);
            Panel content = Ui.Get<Panel>(exam, "pnlContent");
            TextBox number = Ui.Get<TextBox>(exam, "txbTH");

            // 20 lands on a reading-judgement panel and 38 on a reading-comprehension panel. A
            // non-number shows the section guide in one message box and leaves the current panel
            // open.
            number.Text = "20";
            Ui.Click(exam, "buttonEx7");
            Assert.StartsWith("20. ", Ui.Text(Assert.IsType<ReadingExamControl>(content.Controls[0]), "lblTitle"));
            number.Text = "38";
            Ui.Click(exam, "buttonEx7");
            Assert.StartsWith("38. ", Ui.Text(Assert.IsType<ReadingExamControl2>(content.Controls[0]), "lblTitle"));
            Assert.Empty(Ui.Dialogs);

            number.Text = "abc";
            Ui.Click(exam, "buttonEx7");
            Assert.Contains("阅读理解          (第31—45题，每题3分，共45分)", Assert.Single(Ui.Dialogs));
            Assert.IsType<ReadingExamControl2>(content.Controls[0]);
        }
    }
}
