/*
 * xUnit tests for the CommonLib and AutoUpdate data classes, each run against a new TestDb. The
 * tests rely on rows already present in that database, such as paper and group 1, and add rows
 * through db.Exec where needed. Many tests write logs with SaveGroupLog at fixed offsets from Ten,
 * so elapsed-time strings are exact. They then check the status sentences, the stored values and
 * the row counts the classes produce.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using Xunit;
using Record = CommonLib.Record;

namespace Tests
{
    public class CommonLibTests
    {
        /// <summary>
        /// A fixed start time, so an end of Ten plus N seconds always gives a duration of exactly N
        /// seconds.
        /// </summary>
        static readonly DateTime Ten = new DateTime(2026, 3, 1, 10, 0, 0);

        /// <summary>
        /// Follows the two-step order the log classes need: initLog opens the row from StartedDate,
        /// and updateLog then stores the end time, choice and score. For example, seconds = 125
        /// ends at Ten + 125 s, which the status strings show as 2分5秒.
        /// </summary>
        static GroupTestLog SaveGroupLog(TestDb db, int group, string mode, int seconds, decimal score)
        {
            GroupTestLog log = new GroupTestLog { GroupID = group, examMode = mode, StartedDate = Ten };
            log.initLog(db.ConnectStr);
            log.EndedDate = Ten.AddSeconds(seconds);
            log.Choice = "AB";
            log.Score = score;
            log.updateLog(db.ConnectStr);
            return log;
        }

        [Fact]
        public void PaperLoadsItsSixPartsInOrderWithChoicesAndExplanations()
        {
            TestDb db = new TestDb();
            // Part 0 is a question list and parts 1 to 5 are passage lists, the same shapes that
            // TestStep2.score casts to.
            Paper paper = new PlanDetail { classNo = 1 }.getPaper(db.ConnectStr);
            paper.initPaperParts(db.ConnectStr);

            Assert.Equal(6, paper.PaperParts.Count);
            List<QInTest> q1 = (List<QInTest>)paper.PaperParts[0];
            Assert.Equal("ABC", new string(q1.ConvertAll(q => q.StandardAnswer).ToArray()));
            List<PInTest> q2 = (List<PInTest>)paper.PaperParts[1];
            Assert.Equal(5, q2[0].QList.Count);
            PInTest q3 = ((List<PInTest>)paper.PaperParts[2])[0];
            Assert.Equal(6, q3.ChoiceListGKDY.Count);
            Assert.Equal("eight hours of sleep.", q3.ChoiceListWCJZ[4].ChoiceStr);
            Assert.Equal(ChoiceType.wcjz, q3.ChoiceListWCJZ[0].Ctype);
            List<PInTest> q4 = (List<PInTest>)paper.PaperParts[3];
            Assert.Equal(new[] { 1, 2 }, q4.ConvertAll(p => p.PID).ToArray());
            Assert.Equal(6, ((List<PInTest>)paper.PaperParts[4])[0].Choice.Count);
            Assert.Equal(3, ((List<PInTest>)paper.PaperParts[5])[0].QList.Count);

            Assert.Contains("见第一句", q4[0].QList[0].getJiXi(db.ConnectStr));
            Assert.Contains("<b>Bees</b>", q4[0].getContent(db.ConnectStr));
            // The translation becomes HTML: each sentence starts a <P> paragraph indented with
            // four &nbsp;.
            Assert.Equal("<P>&nbsp;&nbsp;&nbsp;&nbsp;茶在十七世纪传入欧洲。<P>&nbsp;&nbsp;&nbsp;&nbsp;如今全世界都喝茶。", q2[0].getTranslation(db.ConnectStr));
        }

        [Fact]
        public void NotesAndBookmarksAreWrittenReadAndDeleted()
        {
            TestDb db = new TestDb();
            QInTest q = new QInTest { QType = "Q4", QID = 2 };
            // With no note stored, getMemo gives an empty string, not null.
            Assert.Equal("", q.getMemo(db.ConnectStr));
            Assert.Equal(1, q.setMemo(db.ConnectStr, "first"));
            Assert.True(q.isMemo(db.ConnectStr));
            Assert.Equal("first", q.getMemo(db.ConnectStr));
            Assert.Equal(1, q.delMemo(db.ConnectStr));
            Assert.False(q.isMemo(db.ConnectStr));

            Assert.False(q.isRemark(db.ConnectStr));
            q.setRemark(db.ConnectStr);
            Assert.True(q.isRemark(db.ConnectStr));
            // AddedDate is set to the current time when the remark is written.
            Assert.InRange(DateTime.Now - (DateTime)db.Exec("select AddedDate from QRemark"), TimeSpan.Zero, TimeSpan.FromMinutes(1));
            // Remarks are matched on QType as well as QID, so the same QID under Q5 has none.
            Assert.False(new QInTest { QType = "Q5", QID = 2 }.isRemark(db.ConnectStr));
            Assert.Equal(1, q.delRemark(db.ConnectStr));
            Assert.False(q.isRemark(db.ConnectStr));
        }

        [Fact]
        public void TheUpdatersCopiesOfTheDataClassesUpdateANoteLoadLargeIdsAndCountSeconds()
        {
            TestDb db = new TestDb();
            AutoUpdate.QInTest q = new AutoUpdate.QInTest { QType = "Q4", QID = 2 };
            Assert.Equal(1, q.setMemo(db.ConnectStr, "first"));
            // A second setMemo updates the existing note instead of adding one, so the row count
            // stays 1 below.
            Assert.Equal(1, q.setMemo(db.ConnectStr, "second"));
            Assert.Equal("second", q.getMemo(db.ConnectStr));
            Assert.Equal(1L, db.Exec("select count(*) from QMemo"));

            // Id 40000 is far above the seeded ids and must still be loaded into the passage's
            // QList.
            db.Exec("insert into dbo_Q4 (Q4_ID, passage_ID, Q4_Answer) values (40000, 1, 'C')");
            AutoUpdate.PInTest p = new AutoUpdate.PInTest { PID = 1, QType = "Q4" };
            p.getQInTest(db.ConnectStr);
            Assert.Contains(p.QList, x => x.QID == 40000);

            SaveGroupLog(db, 1, "XL", 125, 0);
            // The XL status counts sessions and adds up their time: one log of 125 s gives 学习1次
            // and 2分5秒.
            Assert.Equal("学习1次，共学习了2分5秒", new AutoUpdate.QGroup { GroupID = 1 }.getQGroupStatusXL(db.ConnectStr));
        }

        [Fact]
        public void LogsAreOpenedAndCompletedByTheirTestID()
        {
            TestDb db = new TestDb();
            SaveGroupLog(db, 1, "KS", 60, 50);
            GroupTestLog log = SaveGroupLog(db, 1, "KS", 125, 87.5m);
            // TestIDs are assigned in insert order, so the second log opened gets 2.
            Assert.Equal(2, log.TestID);
            Assert.Equal(87.5, Convert.ToDouble(db.Exec("select Score from GroupTestLog where TestID = 2")));
            // datediff with 's' returns whole seconds between the stored dates as a long.
            Assert.Equal(125L, db.Exec("select datediff('s', StartedDate, EndedDate) from GroupTestLog where TestID = 2"));

            ExamLog exam = new ExamLog { PaperID = 1, examMode = "KS", StartedDate = Ten };
            exam.initLog(db.ConnectStr);
            exam.EndedDate = Ten.AddMinutes(1);
            // updateLogTmp stores EndedDate but leaves Score null, which the query below checks.
            exam.updateLogTmp(db.ConnectStr);
            Assert.Equal("KS", db.Exec("select examMode from ExamLog where EndedDate is not null and Score is null"));

            Assert.False(ExamLog.isMDKSed(db.ConnectStr));
            exam.Score = 60;
            Assert.Equal(1, exam.save(db.ConnectStr));
            // save stores the score but does not mark the placement test as done; only save2,
            // which TestStep2 uses, does.
            Assert.False(ExamLog.isMDKSed(db.ConnectStr));
            Assert.Equal(1, exam.save2(db.ConnectStr));
            Assert.True(ExamLog.isMDKSed(db.ConnectStr));

            AudioLog audio = new AudioLog { audioID = 1, StartedDate = Ten };
            audio.initLog(db.ConnectStr);
            audio.EndedDate = Ten.AddSeconds(125);
            audio.updateLog(db.ConnectStr);
            Assert.Equal("共学习了2分5秒", new Audio { audioID = 1 }.getAudioStatus(db.ConnectStr));
        }

        [Fact]
        public void GroupStatusAveragesExamsAndSumsPracticeTime()
        {
            TestDb db = new TestDb();
            QGroup group = QGroup.getQGroups("Q4", db.ConnectStr)[0];
            // KS and XL statuses both give this sentence while the group has no logs.
            Assert.Equal("未学习/练习过该单元", group.getQGroupStatusKS(db.ConnectStr));
            Assert.Equal("未学习/练习过该单元", group.getQGroupStatusXL(db.ConnectStr));
            SaveGroupLog(db, 1, "KS", 10, 80);
            SaveGroupLog(db, 1, "KS", 10, 90);
            SaveGroupLog(db, 1, "KS", 10, 95);
            SaveGroupLog(db, 1, "XL", 125, 0);
            // Only the three KS logs count here: (80 + 90 + 95) / 3 = 88.33, with maximum and
            // minimum shown to two decimals.
            Assert.Equal("共参加了3次单元练习，平均成绩88.33分，最高95.00分，最低80.00分", group.getQGroupStatusKS(db.ConnectStr));
            Assert.Equal("学习1次，共学习了2分5秒", group.getQGroupStatusXL(db.ConnectStr));
            // An unknown type gives an empty list, not null.
            Assert.Empty(QGroup.getQGroups("Q9", db.ConnectStr));
        }

        [Fact]
        public void PracticeTimeWithoutEndDatesGivesNoStatus()
        {
            TestDb db = new TestDb();
            new GroupTestLog { GroupID = 2, examMode = "XL", StartedDate = Ten }.initLog(db.ConnectStr);
            // An XL log that was opened but never ended gives an empty status, not the
            // never-studied sentence.
            Assert.Equal("", new QGroup { GroupID = 2 }.getQGroupStatusXL(db.ConnectStr));
        }

        [Fact]
        public void PlanItemsAndRecordsDescribeTheirLogs()
        {
            TestDb db = new TestDb();
            PlanDetail item = new PlanDetail { classType = "FZQ4KS", classNo = 1 };
            // A KS plan item reports the time spent in the group's KS logs: 86 s becomes 1分26秒. A
            // classType without a mode gives an empty string, and XL finds no XL log here.
            Assert.Equal("未学习/练习过该单元", item.getPlanDetailStatus(db.ConnectStr));
            GroupTestLog log = SaveGroupLog(db, 1, "KS", 86, 80);
            Assert.Equal("共学习了1分26秒", item.getPlanDetailStatus(db.ConnectStr));
            Assert.Equal("", new PlanDetail { classType = "FZQ4", classNo = 1 }.getPlanDetailStatus(db.ConnectStr));
            Assert.Equal("未学习/练习过该单元", new PlanDetail { classType = "FZQ4XL", classNo = 1 }.getPlanDetailStatus(db.ConnectStr));

            Assert.Equal("阅读理解 第1组", new PlanDetail { classNo = 1 }.getQGroup(db.ConnectStr, "Q4").GroupName);
            // Group 1 exists for Q4 only, so asking for Q5 gives null.
            Assert.Null(new PlanDetail { classNo = 1 }.getQGroup(db.ConnectStr, "Q5"));

            Record record = new Record { tp = "grouptestlog", id = log.TestID };
            // The status joins the type name with the group name directly, which gives 阅读理解 twice,
            // then the duration and the score.
            Assert.Equal("对阅读理解阅读理解 第1组进行考试，时长：1分26秒，成绩：80分", record.getStatus(db.ConnectStr));
            // The result has the form examMode|class id.
            Assert.Equal("KS|1", record.getClassIDAndExamMode(db.ConnectStr));
            Assert.Equal(1, record.getQGroup(db.ConnectStr).GroupID);
        }

        [Fact]
        public void ClassAndModeFallBackWhenNoRowOrTheQueryFails()
        {
            TestDb db = new TestDb();
            // A missing row and an unknown tp both give just the separator.
            Assert.Equal("|", new Record { tp = "grouptestlog", id = 7 }.getClassIDAndExamMode(db.ConnectStr));
            Assert.Equal("|", new Record { tp = "other", id = 7 }.getClassIDAndExamMode(db.ConnectStr));
            db.Exec("drop table GroupTestLog");
            // When the query throws because the table is gone, the method falls back to XL|1.
            Assert.Equal("XL|1", new Record { tp = "grouptestlog", id = 7 }.getClassIDAndExamMode(db.ConnectStr));
        }

        [Fact]
        public void ChoiceLabelsAreMarkedOnce()
        {
            Label label = new Label { Text = "[A] honey" };
            Helper.setChoiceLabelError(label);
            // Marking twice adds the suffix only once.
            Helper.setChoiceLabelError(label);
            Assert.Equal("[A] honey[×您的选择]", label.Text);
            Assert.Equal(Color.Red, label.ForeColor);
            // The standard-answer mark is added after the error mark and turns the label green.
            Helper.setChoiceLabelStandard(label);
            Assert.Equal("[A] honey[×您的选择][标准答案]", label.Text);
            Assert.Equal(Color.Green, label.ForeColor);
        }
    }
}
