/*
 * Drives the cloze, passage, bookmark and memo screens through their designer fields. Each test
 * uses a fresh sample database and a paper loaded from it. Each screen is set up through its
 * public fields, hosted by Ui.Show, then clicked. The tests check both the visible labels and the
 * QInTest objects inside paper.PaperParts, where part 4 holds the Q5 passages and part 5 the Q6
 * ones, and read database effects back through TestDb.Exec.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonCtrlEx;
using CommonLib;
using ExamUi;
using Xunit;

namespace Tests
{
    public class ExamScreenTests
    {
        /// <summary>
        /// Sets every field the cloze control reads before it is shown. All three connection
        /// strings point at the same test file, and pid and qid pick the passage within part 4 and
        /// the question within that passage.
        /// </summary>
        static ClozeQuestionControl ShowCloze(TestDb db, Paper paper, TestMode mode, int pid, int qid)
        {
            ClozeQuestionControl c = new ClozeQuestionControl
            {
                currentPaper = paper, connectStr = db.ConnectStr, connectStr2 = db.ConnectStr, connectStr3 = db.ConnectStr,
                examMode = ExamMode.XL, mode = mode, currentPidIndex = pid, currentQidIndex = qid
            };
            Ui.Show(c);
            return c;
        }

        // 改变窗口宽度，选项按新宽度重排
        static void Widen(Control c)
        {
            c.FindForm().Width += 200;
            // DoEvents lets the resize, and the relayout it triggers, finish before the caller's
            // asserts, so a test can check that a choice or a review mark survives the options
            // being laid out again.
            Application.DoEvents();
        }

        [Fact]
        public void ChoosingAClozeOptionRecordsTheAnswer()
        {
            TestDb db = new TestDb();
            Paper paper = Ui.LoadPaper(db);
            // Question index 1 of the first passage is shown as number 47. The answer must land on
            // q5[1] alone, while q5[0] keeps '\0', the default char.
            ClozeQuestionControl c = ShowCloze(db, paper, TestMode.newdo, 0, 1);
            Ui.Click(c, "rbD");
            Widen(c);
            // Checking after Widen shows the choice is kept across the relayout.
            Assert.True(Ui.Get<RadioButton>(c, "rbD").Checked);
            List<QInTest> q5 = ((List<PInTest>)paper.PaperParts[4])[0].QList;
            Assert.Equal('D', q5[1].UserAnswer);
            Assert.Equal('\0', q5[0].UserAnswer);
            Assert.Equal("47.", Ui.Text(c, "lblTitle"));
        }

        [Fact]
        public void ReviewMarksTheStandardAndTheWrongChoice()
        {
            TestDb db = new TestDb();
            Paper paper = Ui.LoadPaper(db);
            List<QInTest> q5 = ((List<PInTest>)paper.PaperParts[4])[0].QList;
            // Both questions answer B. The first one's standard answer is A, so B is marked wrong
            // there. The second one's is B, so after Next, B is marked right and A carries no
            // standard mark.
            q5[0].UserAnswer = 'B';
            q5[1].UserAnswer = 'B';
            ClozeQuestionControl c = ShowCloze(db, paper, TestMode.review, 0, 0);
            Widen(c);
            Assert.EndsWith("[标准答案]", Ui.Text(c, "lbChA"));
            Assert.False(Ui.Get<RadioButton>(c, "rbA").Visible);
            Assert.EndsWith("[×您的选择]", Ui.Text(c, "lbChB"));
            Ui.Click(c, "btnNext");
            Assert.EndsWith("[√选择正确]", Ui.Text(c, "lbChB"));
            Assert.DoesNotContain("[标准答案]", Ui.Text(c, "lbChA"));
        }

        [Fact]
        public void NextAtAPassagesLastQuestionOpensTheNextPassageAtItsFirstAndPreviousReturnsToTheLast()
        {
            TestDb db = new TestDb();
            Paper paper = Ui.LoadPaper(db);
            // A second Q5 passage is built and loaded by hand so that part 4 has two passages; its
            // questions and its choices are read by separate calls.
            PInTest second = new PInTest { PID = 2, QType = "Q5" };
            second.getQInTest(db.ConnectStr);
            second.getQ5Choice(db.ConnectStr);
            ((List<PInTest>)paper.PaperParts[4]).Add(second);
            // Starts on index 2, the last question of the first passage. Next must move to passage
            // 1 question 0, shown as 46, and Pre must come back to index 2, shown as 48, with no
            // message box on either move.
            ClozeQuestionControl c = ShowCloze(db, paper, TestMode.newdo, 0, 2);
            Ui.Click(c, "btnNext");
            Assert.Equal(1, c.currentPidIndex);
            Assert.Equal(0, c.currentQidIndex);
            Assert.Equal("46.", Ui.Text(c, "lblTitle"));
            Ui.Click(c, "btnPre");
            Assert.Equal(2, c.currentQidIndex);
            Assert.Equal("48.", Ui.Text(c, "lblTitle"));
            Assert.Empty(Ui.Dialogs);

            // The same crossing between passages is checked for the Q6 control on part 5, whose
            // passage loads only getQInTest and no choices.
            PInTest q6 = new PInTest { PID = 1, QType = "Q6" };
            q6.getQInTest(db.ConnectStr);
            ((List<PInTest>)paper.PaperParts[5]).Add(q6);
            ClozeQuestionControl2 c2 = new ClozeQuestionControl2
            {
                currentPaper = paper, connectStr = db.ConnectStr, connectStr2 = db.ConnectStr, connectStr3 = db.ConnectStr,
                examMode = ExamMode.XL, mode = TestMode.newdo, currentPidIndex = 0, currentQidIndex = 2
            };
            Ui.Show(c2);
            Ui.Click(c2, "btnNext");
            Assert.Equal(1, c2.currentPidIndex);
            Assert.Equal(0, c2.currentQidIndex);
            Ui.Click(c2, "btnPre");
            Assert.Equal(0, c2.currentPidIndex);
            Assert.Equal(2, c2.currentQidIndex);
            Assert.Empty(Ui.Dialogs);
        }

        [Fact]
        public void ABookmarkIsSavedAndListedWithItsNumber()
        {
            TestDb db = new TestDb();
            Paper paper = Ui.LoadPaper(db);
            PassageQuestionPanel q3 = new PassageQuestionPanel
            {
                currentPaper = paper, connectStr = db.ConnectStr, connectStr2 = db.ConnectStr, connectStr3 = db.ConnectStr,
                examMode = ExamMode.XL, TestMode = TestMode.newdo, currentPidIndex = 0, currentQidIndex = 1
            };
            Ui.Show(q3);
            // The row is read back with SQLite's || concatenation; the panel was opened at
            // question index 1, and the row holds type Q3 with QID 2.
            Ui.Click(q3, "btnRemark");
            Assert.Equal("Q3|2", db.Exec("select QType || '|' || QID from QRemark"));

            // The list reads the same file and shows the one bookmark, with its section name and
            // the number 24.
            FrmRemarkList list = new FrmRemarkList { connectStr = db.ConnectStr, connectStr2 = db.ConnectStr, connectStr3 = db.ConnectStr, currentPaper = paper };
            list.Show();
            Application.DoEvents();
            ListView rows = Ui.Get<ListView>(list, "listViewEx1");
            Assert.Single(rows.Items);
            Assert.Equal("概意完句", rows.Items[0].Text);
            Assert.Equal("24", rows.Items[0].SubItems[1].Text);
        }

        [Fact]
        public void AMemoSavedTwiceKeepsOneNoteAndDeletingAnswersNo()
        {
            TestDb db = new TestDb();
            QInTest q = new QInTest { QType = "Q5", QID = 1 };
            // Each pass opens a fresh memo form on the same question and confirms it through the
            // form's AcceptButton, which must set DialogResult to Yes.
            foreach (string text in new[] { "first", "second" })
            {
                FrmMemo memo = new FrmMemo { connectStr = db.ConnectStr, currentQ = q };
                memo.Show();
                Ui.Get<TextBox>(memo, "txtMemo").Text = text;
                ((Button)memo.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.Yes, memo.DialogResult);
            }
            // Saving twice leaves a single QMemo row holding the later text, so a save replaces
            // rather than adds; SQLite returns count(*) as a long.
            Assert.Equal(1L, db.Exec("select count(*) from QMemo"));
            Assert.Equal("second", q.getMemo(db.ConnectStr));

            FrmMemo again = new FrmMemo { connectStr = db.ConnectStr, currentQ = q };
            again.Show();
            Assert.Equal("second", Ui.Get<TextBox>(again, "txtMemo").Text);
            // The delete button is found among panel6's children by its caption; deleting answers
            // No and leaves no memo on the question.
            foreach (Control b in Ui.Get<Panel>(again, "panel6").Controls)
            {
                if (b.Text == "删除") ((Button)b).PerformClick();
            }
            Assert.Equal(DialogResult.No, again.DialogResult);
            Assert.False(q.isMemo(db.ConnectStr));
        }
    }
}
