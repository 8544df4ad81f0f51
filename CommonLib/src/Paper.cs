/*
 * Loads a paper's questions from an OLE DB database and summarizes its history from an examLog
 * table, keyed throughout by PaperID. initPaperParts needs PaperID set first and rebuilds
 * PaperParts. It holds one list for Q1, built as QInTest objects, then one list each for Q2 to Q6,
 * built as PInTest objects and then filled by further PInTest calls. getPaperStatusXL and
 * getPaperStatusKS each open their own connection and run aggregate queries filtered by PaperID
 * and an examMode of 'XL' or 'KS'. Each returns a formatted message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace CommonLib
{
    public class Paper
    {
        int paperID;
        public int PaperID
        {
            get { return paperID; }
            set { paperID = value; }
        }

        string qh;
        public string QH
        {
            get { return qh; }
            set { qh = value; }
        }

        PaperType paperType;
        public PaperType PaperType
        {
            get { return paperType; }
            set { paperType = value; }
        }

        /// <summary>
        /// Position identifies the question type: index 0 holds List&lt;QInTest&gt; for Q1, indexes
        /// 1 to 5 hold List&lt;PInTest&gt; for Q2 to Q6, so readers must cast by index.
        /// </summary>
        List<Object> paperParts;
        public List<Object> PaperParts
        {
            get { return paperParts; }
            set { paperParts = value; }
        }

        public void initPaperParts(string connectStr3)
        {
            // A fresh list is assigned on every call, so calling again replaces the parts rather
            // than appending a second set of six.
            PaperParts = new List<object>();
            using (OleDbConnection con = new OleDbConnection(connectStr3))
            {
                con.Open();
                using (OleDbCommand cmd = con.CreateCommand())
                {
                    List<QInTest> q1s = new List<QInTest>();
                    // Q1 rows are read from dbo_Q1 itself through the dbo_PaperDetail subquery;
                    // there is no ORDER BY, so list order is whatever the provider returns.
                    cmd.CommandText = string.Format("select * from dbo_Q1 where Q1_id in (select QID from dbo_PaperDetail where QType = 'Q1' and PaperID = {0})", PaperID.ToString());
                    OleDbDataReader r = cmd.ExecuteReader();
                    QInTest q;
                    while (r.Read())
                    {
                        q = new QInTest();
                        q.QID = Convert.ToInt32(r["q1_id"].ToString());
                        q.QType = "Q1";
                        // Convert.ToChar on a string value throws unless it is exactly one
                        // character long, and nothing here catches it.
                        q.StandardAnswer = Convert.ToChar(r["Q1_Answer"]);
                        q1s.Add(q);
                    }
                    // The reader must be closed before the same command runs ExecuteReader again
                    // for the next type.
                    r.Close();
                    PaperParts.Add(q1s);

                    // Q2 to Q6 first collect only the QID values as PID; the detail loading
                    // happens after the reader is closed.
                    List<PInTest> p2s = new List<PInTest>();
                    cmd.CommandText = string.Format("select QID from dbo_PaperDetail where QType = 'Q2' and PaperID = {0}", PaperID.ToString());
                    r = cmd.ExecuteReader();
                    PInTest p;
                    while (r.Read())
                    {
                        p = new PInTest();
                        p.PID = Convert.ToInt32(r["QID"].ToString());
                        p.QType = "Q2";
                        p2s.Add(p);
                    }
                    r.Close();
                    // Run after r.Close, so no reader is open on this connection while each
                    // PInTest loads its data with the same connection string.
                    foreach (PInTest p2 in p2s)
                    {
                        p2.getQInTest(connectStr3);
                    }
                    PaperParts.Add(p2s);

                    List<PInTest> p3s = new List<PInTest>();
                    cmd.CommandText = string.Format("select QID from dbo_PaperDetail where QType = 'Q3' and PaperID = {0}", PaperID.ToString());
                    r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        p = new PInTest();
                        p.PID = Convert.ToInt32(r["QID"].ToString());
                        p.QType = "Q3";
                        p3s.Add(p);
                    }
                    r.Close();
                    // Q3 items get two extra loads beyond getQInTest, in this order, for each
                    // item.
                    foreach (PInTest p3 in p3s)
                    {
                        p3.getQInTest(connectStr3);
                        p3.getQ3ChoiceGKDY(connectStr3);
                        p3.getQ3ChoiceWCJZ(connectStr3);
                    }
                    PaperParts.Add(p3s);

                    List<PInTest> p4s = new List<PInTest>();
                    cmd.CommandText = string.Format("select QID from dbo_PaperDetail where QType = 'Q4' and PaperID = {0}", PaperID.ToString());
                    r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        p = new PInTest();
                        p.PID = Convert.ToInt32(r["QID"].ToString());
                        p.QType = "Q4";
                        p4s.Add(p);
                    }
                    r.Close();
                    foreach (PInTest p4 in p4s)
                    {
                        p4.getQInTest(connectStr3);
                    }
                    PaperParts.Add(p4s);

                    List<PInTest> p5s = new List<PInTest>();
                    cmd.CommandText = string.Format("select QID from dbo_PaperDetail where QType = 'Q5' and PaperID = {0}", PaperID.ToString());
                    r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        p = new PInTest();
                        p.PID = Convert.ToInt32(r["QID"].ToString());
                        p.QType = "Q5";
                        p5s.Add(p);
                    }
                    r.Close();
                    foreach (PInTest p5 in p5s)
                    {
                        p5.getQInTest(connectStr3);
                        // Q5 items get one extra load, getQ5Choice, after getQInTest.
                        p5.getQ5Choice(connectStr3);
                    }
                    PaperParts.Add(p5s);

                    List<PInTest> p6s = new List<PInTest>();
                    cmd.CommandText = string.Format("select QID from dbo_PaperDetail where QType = 'Q6' and PaperID = {0}", PaperID.ToString());
                    r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        p = new PInTest();
                        p.PID = Convert.ToInt32(r["QID"].ToString());
                        p.QType = "Q6";
                        p6s.Add(p);
                    }
                    r.Close();
                    foreach (PInTest p6 in p6s)
                    {
                        p6.getQInTest(connectStr3);
                    }
                    // If no query throws, all six lists are added even when a type has no rows, so
                    // the index layout stays fixed.
                    PaperParts.Add(p6s);
                }
            }
        }

        public string getPaperStatusXL(string connectStr)
        {
            string returnStr = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                // Open sits outside the try, so a connection failure propagates, while failures in
                // the queries below are caught and yield an empty string.
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    try
                    {
                        cmd.CommandText = string.Format("select count(*) from examLog where paperID = {0} and examMode = 'XL'", PaperID.ToString());
                        int times = Convert.ToInt32(cmd.ExecuteScalar());
                        // With zero XL rows the fixed message is returned and the duration query
                        // is skipped.
                        if (times == 0) returnStr = "未对此试卷进行过模拟考试/练习"; else
                        {
                            // datediff with 's' gives seconds per row, summed over all XL rows of
                            // this paper.
                            cmd.CommandText = string.Format("SELECT sum(datediff('s',starteddate,endeddate)) from examLog where paperID = {0} and examMode = 'XL'", PaperID.ToString());
                            int totalSecond = Convert.ToInt32(cmd.ExecuteScalar());
                            // Placeholders are {2} count, {0} whole minutes, {1} leftover seconds;
                            // 3 rows totalling 125 seconds give 3, 2 and 5.
                            returnStr = string.Format("练习了{2}次，共练习{0}分{1}秒", (totalSecond / 60).ToString(), (totalSecond % 60).ToString(), times.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return returnStr;
        }

        public string getPaperStatusKS(string connectStr)
        {
            // returnStr is only assigned after every query succeeds, so any caught failure returns
            // an empty string.
            string returnStr = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    try
                    {
                        cmd.CommandText = string.Format("select count(*) from examLog where paperID = {0} and examMode = 'KS'", PaperID.ToString());
                        int times = Convert.ToInt32(cmd.ExecuteScalar());
                        // Zero KS rows return the same fixed message text as the XL method, and
                        // the score queries are skipped.
                        if (times == 0) returnStr = "未对此试卷进行过模拟考试/练习"; else
                        {
                            // The average is computed in SQL as the sum divided by the count
                            // already fetched; times is above zero here, so that divisor is never
                            // zero.
                            cmd.CommandText = string.Format("SELECT sum(score)/{1} from examLog where paperID = {0} and examMode = 'KS'", PaperID.ToString(), times.ToString());
                            decimal avgScore = Convert.ToDecimal(cmd.ExecuteScalar());
                            // Maximum and minimum each take a separate query on the same filter.
                            cmd.CommandText = string.Format("SELECT max(score) from examLog where paperID = {0} and examMode = 'KS'", PaperID.ToString());
                            decimal maxScore = Convert.ToDecimal(cmd.ExecuteScalar());
                            cmd.CommandText = string.Format("SELECT min(score) from examLog where paperID = {0} and examMode = 'KS'", PaperID.ToString());
                            decimal minScore = Convert.ToDecimal(cmd.ExecuteScalar());
                            // N2 formats each score with two decimals and group separators; scores
                            // 80, 90 and 95 over 3 runs give 88.33, 95.00 and 80.00.
                            returnStr = string.Format("共参加了{0}次模拟考试，平均成绩{1}分，最高{2}分，最低{3}分", times.ToString(), avgScore.ToString("N2"), maxScore.ToString("N2"), minScore.ToString("N2"));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return returnStr;
        }
    }
}
