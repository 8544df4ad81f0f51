/*
 * Drives the drill and study-plan screens as a user would, through the Ui helpers. The helpers
 * host a control in a Panel, click buttons by name, answer dialogs and read labels and fields.
 * Each test starts from a new TestDb and follows screen changes through the host Panel's first
 * child. Results are checked both on screen and in GroupTestLog.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using ExamUI;
using Xunit;

namespace Tests
{
    public class DrillTests
    {
        static Panel Catalog(TestDb db, out DXXL_Catalog catalog)
        {
            // All three connection strings point at the same test database.
            catalog = new DXXL_Catalog { connectStr = db.ConnectStr, connectStr2 = db.ConnectStr, connectStr3 = db.ConnectStr };
            return Ui.Show(catalog);
        }

        /// <summary>
        /// Selects the row first, because the clicked button acts on the list's current selection.
        /// </summary>
        static void Pick(Control list, int row, object owner, string button)
        {
            ((ListView)list).Items[row].Selected = true;
            Ui.Click(owner, button);
        }

        /// <summary>
        /// Keeps the message loop running while waiting, so the drill's clock timer can tick and
        /// update lblTime.
        /// </summary>
        static void Wait(double seconds)
        {
            System.DateTime until = System.DateTime.Now.AddSeconds(seconds);
            while (System.DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // 答对当前显示的第一题，其余不答，然后交卷
        static DXXL_Result2 AnswerFirstAndSubmit(Panel host)
        {
            ReadingTestControl drill = Assert.IsType<ReadingTestControl>(host.Controls[0]);
            // The radio button's name ends in the answer letter, so a standard answer of B clicks
            // rbB.
            Ui.Click(drill, "rb" + drill.QList[0].StandardAnswer);
            Ui.Click(drill, "btnSubmit");
            // Submitting replaces the drill with the result screen in the same host.
            return Assert.IsType<DXXL_Result2>(host.Controls[0]);
        }

        [Fact]
        public void AnExamDrillIsScoredLoggedReviewedAndReturnsToTheCatalogue()
        {
            TestDb db = new TestDb();
            DXXL_Catalog catalog;
            Panel host = Catalog(db, out catalog);
            ListView groups = Ui.Get<ListView>(catalog, "lvGroups");
            Assert.Equal(new[] { "阅读理解 第1组", "补全短文 第1组" }, new[] { groups.Items[0].Text, groups.Items[1].Text });
            Pick(groups, 0, catalog, "btnKS");
            // Long enough for the clock to leave 00:00:00.
            Wait(2.5);
            Assert.NotEqual("00:00:00", Ui.Text(host.Controls[0], "lblTime"));

            DXXL_Result2 result = AnswerFirstAndSubmit(host);
            Application.DoEvents();
            Assert.Equal(1L, db.Exec("select count(*) from GroupTestLog"));
            // One right answer out of six gives 100 / 6 = 16.67. The last field is 1 because
            // EndedDate comes after StartedDate.
            Assert.Equal("KS|16.67|1", db.Exec("select examMode || '|' || Score || '|' || (EndedDate > StartedDate) from GroupTestLog"));
            Assert.Contains("共6题，答对1题，成绩：16.67分", Ui.Text(result, "lblResult"));
            QGroup group = QGroup.getQGroups("Q4", db.ConnectStr)[0];
            Assert.Equal("共参加了1次单元练习，平均成绩16.67分，最高16.67分，最低16.67分", group.getQGroupStatusKS(db.ConnectStr));

            System.Collections.Generic.List<PInTest> answered = result.PList;
            Ui.Click(result, "btnReview");
            ReadingTestControl review = Assert.IsType<ReadingTestControl>(host.Controls[0]);
            Assert.Equal(TestMode.review, review.mode);
            // The review reuses the answered passage list itself, so the user's choices are still
            // present.
            Assert.Same(answered, review.PList);
            Assert.EndsWith("[√选择正确]", Ui.Text(review, "lbCh" + review.QList[0].StandardAnswer));
            // Opening the review adds no new log row.
            Assert.Equal(1L, db.Exec("select count(*) from GroupTestLog"));

            // Confirms the leave dialog so that buttonEx1 returns to the catalogue.
            Ui.Answer = DialogResult.OK;
            Ui.Click(review, "buttonEx1");
            DXXL_Catalog back = Assert.IsType<DXXL_Catalog>(host.Controls[0]);
            Application.DoEvents();
            // The returned catalogue shows the refreshed status for the group just practised.
            Assert.StartsWith("共参加了1次单元练习", Ui.Get<ListView>(back, "lvGroups").Items[0].SubItems[1].Text);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ACancelledSubmitKeepsTheClockAndPreviousGoesToAPassagesLastQuestion(int row)
        {
            TestDb db = new TestDb();
            DXXL_Catalog catalog;
            Panel host = Catalog(db, out catalog);
            Pick(Ui.Get<ListView>(catalog, "lvGroups"), row, catalog, "btnKS");
            Control drill = host.Controls[0];
            Ui.Answer = DialogResult.Cancel;
            Ui.Click(drill, "btnSubmit");
            string shown = Ui.Text(drill, "lblTime");
            Wait(1.5);
            Assert.NotEqual(shown, Ui.Text(drill, "lblTime"));
            Assert.Same(drill, host.Controls[0]);

            while (Ui.Get<int>(drill, "currentPidIndex") == 0) Ui.Click(drill, "btnNext");
            Ui.Click(drill, "btnPre");
            Assert.Equal(0, Ui.Get<int>(drill, "currentPidIndex"));
            // Going back from a passage's first question lands on the last question of the
            // previous passage, at index QList.Count - 1.
            Assert.Equal(((List<PInTest>)drill.GetType().GetProperty("PList").GetValue(drill))[0].QList.Count - 1, Ui.Get<int>(drill, "currentQidIndex"));
        }

        [Fact]
        public void APracticeDrillLogsXL()
        {
            TestDb db = new TestDb();
            // Adds passage 40000 with one question to group 2, so the practice drill must pick up
            // rows added after setup.
            db.Exec("insert into dbo_qgroupItem values (2, 40000); insert into dbo_Q5 (Q5_ID, passage_ID, Q5_Answer) values (40001, 40000, 'A')");
            DXXL_Catalog catalog;
            Panel host = Catalog(db, out catalog);
            Pick(Ui.Get<ListView>(catalog, "lvGroups"), 1, catalog, "btnXL");
            PassageClozeQuiz drill = Assert.IsType<PassageClozeQuiz>(host.Controls[0]);
            Assert.Equal(ExamMode.XL, drill.examMode);
            Assert.Contains(drill.PList, p => p.PID == 40000);
            // The XL log row is written when the drill starts, without any submit, and no dialog
            // is shown.
            Assert.Equal("2|XL", db.Exec("select GroupID || '|' || examMode from GroupTestLog"));
            Assert.Empty(Ui.Dialogs);
        }

        [Fact]
        public void APlanItemStartsItsDrillAndTheResultReturnsToThePlan()
        {
            TestDb db = new TestDb();
            db.Exec("insert into dbo_qgroupItem values (1, 40000); insert into dbo_Q4 (Q4_ID, passage_ID, Q4_Answer) values (40001, 40000, 'B')");
            XXJH.Plan plan = new XXJH.Plan { connectStr = db.ConnectStr, connectStr2 = db.ConnectStr, connectStr3 = db.ConnectStr, days = 20, remainDays = 12 };
            Panel host = Ui.Show(plan);
            ListView items = Ui.Get<ListView>(plan, "lvPlan");
            // Row 2 does not start a drill, so the plan stays in the host; row 0 does start one.
            Pick(items, 2, plan, "btnStart");
            Assert.Same(plan, host.Controls[0]);
            Pick(items, 0, plan, "btnStart");

            DXXL_Result2 result = AnswerFirstAndSubmit(host);
            Assert.Contains(result.PList, p => p.PID == 40000);
            Assert.Equal(transitType.XXJH, result.tranInfo.transType);
            Ui.Click(result, "btnReturn");
            XXJH.Plan back = Assert.IsType<XXJH.Plan>(host.Controls[0]);
            Application.DoEvents();
            // The day counts passed in when the plan was created survive the round trip through
            // the drill.
            Assert.Equal("距离考试还有20天，剩余学习天数：12天", Ui.Text(back, "lblDays"));
            Assert.StartsWith("共学习了", Ui.Get<ListView>(back, "lvPlan").Items[0].SubItems[1].Text);
            // The submit confirmation is the only dialog shown during the whole flow.
            Assert.Contains("您确定执行提交吗", Assert.Single(Ui.Dialogs));
        }
    }
}
