/*
 * Represents one reading passage of a given question type and loads its questions, choices, text
 * and translation from an OLE DB database. PID and QType together pick the tables and rows,
 * because every query takes its table name from QType and filters on PID, so both must be set
 * before any load. The question and choice loaders fill a list property once and return early on
 * later calls, while the passage text and translation are read again on each call and returned as
 * HTML strings. Q3 passages use the two choice lists split by choice type, and Q5 passages use the
 * single Choice list. Each call opens and closes its own connection from the connection string
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace CommonLib
{
    public class PInTest
    {
        /// <summary>
        /// Passage ID that every query here filters on, written into the SQL as decimal text.
        /// </summary>
        public int PID { get; set; }
        /// <summary>
        /// Null until getQInTest has read the rows; each item gets this passage's QType.
        /// </summary>
        public List<QInTest> QList { get; set; }

        /// <summary>
        /// Filled by getQ3ChoiceGKDY with the Q3 choices matching its ChoiceType filter, each
        /// tagged ChoiceType.gkdy; null until loaded.
        /// </summary>
        public List<PChoice> ChoiceListGKDY { get; set; }
        /// <summary>
        /// Filled by getQ3ChoiceWCJZ with the Q3 choices matching its other ChoiceType filter, each
        /// tagged ChoiceType.wcjz; null until loaded.
        /// </summary>
        public List<PChoice> ChoiceListWCJZ { get; set; }
        /// <summary>
        /// Filled by getQ5Choice; its items keep the PChoice default for Ctype.
        /// </summary>
        public List<PChoice> Choice { get; set; }

        /// <summary>
        /// Selects the table family. In this class only "Q2" to "Q6" map to a query; any other
        /// value, null included, leaves the command text unset when it is executed.
        /// </summary>
        public string QType { get; set; }

        /// <summary>
        /// Loads only once: a loaded QList, even an empty one, is reused and never refreshed. Set
        /// it to null to force a reload.
        /// </summary>
        public void getQInTest(string connectStr)
        {
            if (QList != null)
            {
                return;
            }
            else
            {
                // The list is kept only once the query has read it, so a failed load is tried
                // again on the next call.
                List<QInTest> list = new List<QInTest>();
                using (OleDbConnection conn = new OleDbConnection(connectStr))
                {
                    conn.Open();
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        // The Q2 table names its passage key Q2_passage_ID, while Q3 to Q6 use
                        // passage_ID; the aliases id and answer let the loop below read every type
                        // the same way.
                        switch (this.QType)
                        {
                            case "Q2":
                                cmd.CommandText = string.Format("select Q2_ID as id ,Q2_Answer as answer from dbo_Q2 where Q2_passage_ID = {0}", this.PID.ToString());
                                break;
                            case "Q3":
                                cmd.CommandText = string.Format("select Q3_ID as id ,Q3_Answer as answer from dbo_Q3 where passage_ID = {0}", this.PID.ToString());
                                break;
                            case "Q4":
                                cmd.CommandText = string.Format("select Q4_ID as id ,Q4_Answer as answer from dbo_Q4 where passage_ID = {0}", this.PID.ToString());
                                break;
                            case "Q5":
                                cmd.CommandText = string.Format("select Q5_ID as id ,Q5_Answer as answer from dbo_Q5 where passage_ID = {0}", this.PID.ToString());
                                break;
                            case "Q6":
                                // Only Q6 sorts by question ID; for the other types the list
                                // follows the order the provider returns.
                                cmd.CommandText = string.Format("select Q6_ID as id ,Q6_Answer as answer from dbo_Q6 where passage_ID = {0} order by Q6_ID", this.PID.ToString());
                                break;
                        }
                        OleDbDataReader result = cmd.ExecuteReader();
                        while (result.Read())
                        {
                            QInTest q = new QInTest();
                            // The id is read through its string form, so any column type works
                            // whose text parses as an Int32.
                            q.QID = Convert.ToInt32(result["id"].ToString());
                            // Each question carries the passage's QType so that its own queries,
                            // such as getJiXi, pick the matching table.
                            q.QType = this.QType;
                            // Convert.ToChar on a string needs exactly one character: an answer of
                            // "B" gives 'B', while an empty or longer value throws and aborts the
                            // whole load.
                            q.StandardAnswer = Convert.ToChar(result["answer"].ToString());
                            list.Add(q);
                        }
                        result.Close();
                        QList = list;
                    }
                }
            }
        }

        public string getContent(string connectStr)
        {
            // Stays empty when no passage row matches, and that empty string is returned.
            string pContent = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    switch (this.QType)
                    {
                        case "Q2":
                            cmd.CommandText = string.Format("select PassageTitle,Passage_Content from dbo_Q2_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                        case "Q3":
                            cmd.CommandText = string.Format("select PassageTitle,Passage_Content from dbo_Q3_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                        case "Q4":
                            cmd.CommandText = string.Format("select PassageTitle,Passage_Content from dbo_Q4_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                        case "Q5":
                            cmd.CommandText = string.Format("select PassageTitle,Passage_Content from dbo_Q5_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                        case "Q6":
                            cmd.CommandText = string.Format("select PassageTitle,Passage_Content from dbo_Q6_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                    }
                    OleDbDataReader result = cmd.ExecuteReader();
                    if (result.HasRows)
                    {
                        // Only the first matching row is used.
                        result.Read();
                        // The title becomes a centred bold paragraph and Passage_Content is
                        // appended as is; neither is escaped, so both are rendered as HTML.
                        pContent = string.Format("<P style='text-align:center;'><b>{0}</b></P>",result["PassageTitle"].ToString());
                        pContent += result["Passage_Content"].ToString();
                    }
                    result.Close();
                }
            }
            return pContent;
        }

        public string getTranslation(string connectStr)
        {
            // Stays empty when no passage row matches.
            string pContent = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    switch (this.QType)
                    {
                        case "Q2":
                            cmd.CommandText = string.Format("select Passage_Translation from dbo_Q2_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                        case "Q3":
                            cmd.CommandText = string.Format("select Passage_Translation from dbo_Q3_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                        case "Q4":
                            cmd.CommandText = string.Format("select Passage_Translation from dbo_Q4_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                        case "Q5":
                            cmd.CommandText = string.Format("select Passage_Translation from dbo_Q5_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                        case "Q6":
                            cmd.CommandText = string.Format("select Passage_Translation from dbo_Q6_Passage where Passage_ID = {0}", this.PID.ToString());
                            break;
                    }
                    OleDbDataReader result = cmd.ExecuteReader();
                    if (result.HasRows)
                    {
                        result.Read();
                        // Each newline starts a new paragraph indented by four non-breaking
                        // spaces, so "ab\ncd" becomes
                        // "<P>&nbsp;&nbsp;&nbsp;&nbsp;ab<P>&nbsp;&nbsp;&nbsp;&nbsp;cd".
                        pContent = "<P>&nbsp;&nbsp;&nbsp;&nbsp;" + result["Passage_Translation"].ToString().Replace("\n", "<P>&nbsp;&nbsp;&nbsp;&nbsp;");
                    }
                    result.Close();
                }
            }
            return pContent;
        }

        public void getQ3ChoiceGKDY(string connectStr)
        {
            // Same caching rule as getQInTest: a list already loaded, even an empty one, is kept
            // and not queried again.
            if (ChoiceListGKDY != null)
            {
                return;
            }
            else
            {
                List<PChoice> list = new List<PChoice>();
                using (OleDbConnection conn = new OleDbConnection(connectStr))
                {
                    conn.Open();
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        // Reads this passage's Q3 choices whose ChoiceType equals the literal in
                        // the filter. The column is named ChioceNumber in both the query and the
                        // reader lookup below, so the two must change together.
                        cmd.CommandText = string.Format("select ChioceNumber,ChoiceContent from dbo_Q3_Passage_Choice where ChoiceType = '概括大意' and Passage_ID = {0}", this.PID.ToString());
                        OleDbDataReader result = cmd.ExecuteReader();
                        while (result.Read())
                        {
                            PChoice c = new PChoice();
                            // Convert.ToChar on the raw field gives the character itself for a
                            // one-character string and the character with that code for an
                            // integer; a longer string or DBNull throws.
                            c.ChoiceNo = Convert.ToChar(result["ChioceNumber"]);
                            c.ChoiceStr = result["ChoiceContent"].ToString();
                            c.Ctype = ChoiceType.gkdy;
                            list.Add(c);
                        }
                        result.Close();
                        // The list is assigned only after every row is read, so an exception
                        // mid-read leaves the property null and the next call queries again.
                        ChoiceListGKDY = list;
                    }
                }
            }
        }

        public void getQ3ChoiceWCJZ(string connectStr)
        {
            // Same caching rule: a list already loaded is returned as is.
            if (ChoiceListWCJZ != null)
            {
                return;
            }
            else
            {
                List<PChoice> list = new List<PChoice>();
                using (OleDbConnection conn = new OleDbConnection(connectStr))
                {
                    conn.Open();
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        // Same query as getQ3ChoiceGKDY apart from the ChoiceType literal; the
                        // rows are tagged ChoiceType.wcjz below.
                        cmd.CommandText = string.Format("select ChioceNumber,ChoiceContent from dbo_Q3_Passage_Choice where ChoiceType = '完成句子' and Passage_ID = {0}", this.PID.ToString());
                        OleDbDataReader result = cmd.ExecuteReader();
                        while (result.Read())
                        {
                            PChoice c = new PChoice();
                            c.ChoiceNo = Convert.ToChar(result["ChioceNumber"]);
                            c.ChoiceStr = result["ChoiceContent"].ToString();
                            c.Ctype = ChoiceType.wcjz;
                            list.Add(c);
                        }
                        result.Close();
                        ChoiceListWCJZ = list;
                    }
                }
            }
        }

        public void getQ5Choice(string connectStr)
        {
            // Same caching rule: a list already loaded, even an empty one, is kept.
            if (Choice != null)
            {
                return;
            }
            else
            {
                List<PChoice> list = new List<PChoice>();
                using (OleDbConnection conn = new OleDbConnection(connectStr))
                {
                    conn.Open();
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        // Q5 choices have no ChoiceType filter, so every choice row of the passage
                        // is read.
                        cmd.CommandText = string.Format("select ChioceNumber,ChoiceContent from dbo_Q5_Passage_Choice where Passage_ID = {0}", this.PID.ToString());
                        OleDbDataReader result = cmd.ExecuteReader();
                        while (result.Read())
                        {
                            PChoice c = new PChoice();
                            c.ChoiceNo = Convert.ToChar(result["ChioceNumber"]);
                            c.ChoiceStr = result["ChoiceContent"].ToString();
                            // Ctype is not assigned here, unlike in the Q3 loaders.
                            list.Add(c);
                        }
                        result.Close();
                        // Assigned only after all rows are read, so a failed read leaves Choice
                        // null and a later call retries.
                        Choice = list;
                    }
                }
            }
        }

    }
}
