/*
 * Opens the vocabulary, reading-judgement and reading-comprehension panels at chosen indexes of a
 * sample paper. The tests check the shown title and choices, the answer written back into
 * paper.PaperParts, and moves between passages.
 */
using System.Collections.Generic;
using CommonLib;
using ExamUi;
using Xunit;

namespace Tests
{
    public class SectionPanelTests
    {
        /// <summary>
        /// The constraint means every panel opened here derives from ReadingExamControl and shares
        /// its fields; all three connection strings point at the same test file.
        /// </summary>
        static T Open<T>(TestDb db, Paper paper, int pid, int qid) where T : ReadingExamControl, new()
        {
            T c = new T
            {
                currentPaper = paper, connectStr = db.ConnectStr, connectStr2 = db.ConnectStr, connectStr3 = db.ConnectStr,
                examMode = ExamMode.XL, mode = TestMode.newdo, currentPidIndex = pid, currentQidIndex = qid
            };
            Ui.Show(c);
            return c;
        }

        [Fact]
        public void VocabularyPanelOpensAtItsIndexAndRecordsTheChoice()
        {
            TestDb db = new TestDb();
            Paper paper = Ui.LoadPaper(db);
            // Part 0 is a flat list of questions, so index 2 is question 3, and its answer sits
            // directly at PaperParts[0][2].
            VocabularyQuestionPanel c = Open<VocabularyQuestionPanel>(db, paper, 0, 2);
            Assert.Equal("3. It is huge.", Ui.Text(c, "lblTitle"));
            Assert.Equal("[C] large", Ui.Text(c, "lbChC"));
            Ui.Click(c, "rbC");
            Assert.Equal('C', ((List<QInTest>)paper.PaperParts[0])[2].UserAnswer);
            Assert.Empty(Ui.Dialogs);
        }

        [Fact]
        public void ReadingJudgementOffersRightWrongNotMentioned()
        {
            TestDb db = new TestDb();
            Paper paper = Ui.LoadPaper(db);
            // Part 1 holds passages. Question index 4 of the first passage is number 20, and a
            // judgement offers three choices, so rbD stays hidden.
            ReadingExamControl c = Open<ReadingExamControl>(db, paper, 0, 4);
            Assert.Equal("20. Tea came to Europe by train.", Ui.Text(c, "lblTitle"));
            Assert.Equal("[C] Not mentioned", Ui.Text(c, "lbChC"));
            Assert.False(Ui.Get<System.Windows.Forms.Control>(c, "rbD").Visible);
            Ui.Click(c, "rbB");
            Assert.Equal('B', ((List<PInTest>)paper.PaperParts[1])[0].QList[4].UserAnswer);
        }

        [Fact]
        public void ReadingComprehensionNumbersByPassageChecksAndMovesBack()
        {
            TestDb db = new TestDb();
            Paper paper = Ui.LoadPaper(db);
            ReadingExamControl2 c = Open<ReadingExamControl2>(db, paper, 1, 2);
            Assert.Equal("38. The text is about", Ui.Text(c, "lblTitle"));
            Ui.Click(c, "rbA");
            List<PInTest> q4 = (List<PInTest>)paper.PaperParts[3];
            Assert.Equal('A', q4[1].QList[2].UserAnswer);
            Ui.Click(c, "btnSubmit");
            Assert.EndsWith("[√选择正确]", Ui.Text(c, "lbChA"));

            // Three Pre clicks from index 2 of passage 1 pass index 1 and 0, then cross into
            // passage 0. The expected 33 there, and 36 on the way forward again, show numbers tied
            // to each passage rather than a running count.
            Ui.Click(c, "btnPre");
            Ui.Click(c, "btnPre");
            Ui.Click(c, "btnPre");
            Assert.Equal(0, c.currentPidIndex);
            Assert.Equal("33. The text is about", Ui.Text(c, "lblTitle"));
            Ui.Click(c, "btnNext");
            Assert.Equal("36. Rivers carry water to", Ui.Text(c, "lblTitle"));
            Assert.Empty(Ui.Dialogs);
        }
    }
}
