/*
 * Represents one reading passage, identified by PID and a QType of Q2 to Q6, and reads its data
 * from an OLE DB database when asked. Each method opens and closes its own connection from the
 * string it is given and picks the table family from QType, so PID and QType must be set before
 * any call. The text methods return ready-made HTML: the passage with a centred bold title, or the
 * translation split into indented paragraphs. The list loaders fill a property only while it is
 * null, so a filled list is reused and the connection string of later calls is ignored. getQInTest
 * builds QInTest objects that carry the passage's QType and each question's standard answer.
 */
using System;
using System.Collections.Generic;
using CommonLib;
using System.Linq;
using System.Data.OleDb;

namespace AutoUpdate
{
    public class PInTest
    {
        /// <summary>
        /// Passage id. Every query places it straight into the SQL text as the passage filter.
        /// </summary>
        private int _PID;
        /// <summary>
        /// Filled by getQInTest. Null means not yet loaded, while an empty list means the passage
        /// had no question rows.
        /// </summary>
        private List<QInTest> _QList;
        /// <summary>
        /// Filled by getQ3ChoiceGKDY from rows whose ChoiceType is '概括大意'; each entry is tagged
        /// ChoiceType.gkdy.
        /// </summary>
        private List<PChoice> _ChoiceListGKDY;
        /// <summary>
        /// Filled by getQ3ChoiceWCJZ from rows whose ChoiceType is '完成句子'; each entry is tagged
        /// ChoiceType.wcjz.
        /// </summary>
        private List<PChoice> _ChoiceListWCJZ;
        /// <summary>
        /// Filled by getQ5Choice. Its entries are not given a Ctype.
        /// </summary>
        private List<PChoice> _Choice;
        /// <summary>
        /// Chooses the table family in getQInTest, getContent and getTranslation; only the values
        /// Q2 to Q6 lead to a query there.
        /// </summary>
        private string _QType;
        
        public int PID
        {
            get { return _PID; }
            set { _PID = value; }
        }

        public List<QInTest> QList
        {
            get { return _QList; }
            set { _QList = value; }
        }

        public List<PChoice> ChoiceListGKDY
        {
            get { return _ChoiceListGKDY; }
            set { _ChoiceListGKDY = value; }
        }

        public List<PChoice> ChoiceListWCJZ
        {
            get { return _ChoiceListWCJZ; }
            set { _ChoiceListWCJZ = value; }
        }

        public List<PChoice> Choice
        {
            get { return _Choice; }
            set { _Choice = value; }
        }
        /// <summary>
        /// 题型代码
        /// </summary>
        public string QType
        {
            get { return _QType; }
            set { _QType = value; }
        }

        /// <summary>
        /// 获取短文下的试题
        /// </summary>
        public void getQInTest(string connectStr3)
        {
            // A non-null QList, even an empty one, ends the method at once. Changing PID or QType
            // afterwards has no effect until QList is set back to null.
            if (QList == null)
            {
                List<QInTest> list = new List<QInTest>();
                using (OleDbConnection conn = new OleDbConnection(connectStr3))
                {
                    conn.Open();
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        // Each type keeps its questions in its own table; Q2 filters on
                        // Q2_passage_ID and the others on passage_ID. Only Q6 sorts by id, so for
                        // the other types the list follows the order the reader returns. A QType
                        // outside Q2 to Q6 leaves CommandText empty, and ExecuteReader then
                        // throws.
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
                                cmd.CommandText = string.Format("select Q6_ID as id ,Q6_Answer as answer from dbo_Q6 where passage_ID = {0} order by Q6_ID", this.PID.ToString());
                                break;
                        }
                        OleDbDataReader dReader = cmd.ExecuteReader();
                        QInTest q;
                        while (dReader.Read())
                        {
                            q = new QInTest();
                            // The id is parsed from its text form, so the column value must read
                            // as a 32-bit integer.
                            q.QID = Convert.ToInt32(dReader["id"].ToString());
                            // Each question inherits the passage's QType, which QInTest later uses
                            // to pick its explanation table and its note key.
                            q.QType = QType;
                            // Convert.ToChar on a string needs exactly one character. An empty or
                            // longer answer throws FormatException before QList is assigned, so
                            // QList stays null.
                            q.StandardAnswer = Convert.ToChar(dReader["answer"].ToString());
                            list.Add(q);
                        }
                        dReader.Close();
                        // Assigned only after every row has been read, so the cached list is
                        // always complete.
                        QList = list;
                    }
                }
            }
        }

        /// <summary>
        /// 获取短文内容
        /// </summary>
        public string getContent(string connectStr3)
        {
            string str = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr3))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // As in getQInTest, a QType outside Q2 to Q6 sets no query and the reader call
                    // fails.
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
                    OleDbDataReader dReader = cmd.ExecuteReader();
                    // Only the first matching row is used. With no row the method returns an empty
                    // string rather than an empty title block.
                    if (dReader.HasRows)
                    {
                        dReader.Read();
                        // Example: title "Rain" and content "<p>Text</p>" give "<P
                        // style='text-align:center;'><b>Rain</b></P><p>Text</p>". The title and
                        // content are inserted as stored, with no HTML encoding.
                        str = string.Format("<P style='text-align:center;'><b>{0}</b></P>", dReader["PassageTitle"].ToString());
                        str += dReader["Passage_Content"].ToString();
                    }
                    dReader.Close();
                }
            }
            return str;
        }

        /// <summary>
        /// 获取短文翻译
        /// </summary>
        public string getTranslation(string connectStr3)
        {
            string str = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr3))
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
                    OleDbDataReader dReader = cmd.ExecuteReader();
                    // With no matching row the result stays empty and gets no leading paragraph
                    // tag.
                    if (dReader.HasRows)
                    {
                        dReader.Read();
                        // Each newline starts a new paragraph indented by four non-breaking
                        // spaces. For example, "A\nB" becomes
                        // "<P>&nbsp;&nbsp;&nbsp;&nbsp;A<P>&nbsp;&nbsp;&nbsp;&nbsp;B". A "\r\n"
                        // break keeps its "\r" in front of the new tag.
                        str = "<P>&nbsp;&nbsp;&nbsp;&nbsp;" + dReader["Passage_Translation"].ToString().Replace("\n","<P>&nbsp;&nbsp;&nbsp;&nbsp;");
                    }
                    dReader.Close();
                }
            }
            return str;
        }

        /// <summary>
        /// Loads the Q3 choices of type '概括大意' into ChoiceListGKDY. QType is not checked, so the Q3
        /// choice table is queried whatever type the passage has.
        /// </summary>
        public void getQ3ChoiceGKDY(string connectStr3)
        {
            if (ChoiceListGKDY == null)
            {
                // The list is kept only once the query has read it, so a failed load is tried
                // again on the next call.
                List<PChoice> list = new List<PChoice>();
                using (OleDbConnection conn = new OleDbConnection(connectStr3))
                {
                    conn.Open();
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = string.Format("select ChioceNumber,ChoiceContent from dbo_Q3_Passage_Choice where ChoiceType = '概括大意' and Passage_ID = {0}", PID.ToString());
                        OleDbDataReader dReader = cmd.ExecuteReader();
                        PChoice pChoice;
                        while (dReader.Read())
                        {
                            pChoice = new PChoice();
                            // The ChioceNumber value must convert to a single character. A string
                            // of any other length throws, and ChoiceListGKDY is left unassigned.
                            pChoice.ChoiceNo = Convert.ToChar(dReader["ChioceNumber"]);
                            pChoice.ChoiceStr = dReader["ChoiceContent"].ToString();
                            pChoice.Ctype = ChoiceType.gkdy;
                            list.Add(pChoice);
                        }
                        dReader.Close();
                        ChoiceListGKDY = list;
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as getQ3ChoiceGKDY but filters on '完成句子' and fills ChoiceListWCJZ.
        /// The two lists are cached separately, so loading one does not load the other.
        /// </summary>
        public void getQ3ChoiceWCJZ(string connectStr3)
        {
            if (ChoiceListWCJZ == null)
            {
                List<PChoice> list = new List<PChoice>();
                using (OleDbConnection conn = new OleDbConnection(connectStr3))
                {
                    conn.Open();
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = string.Format("select ChioceNumber,ChoiceContent from dbo_Q3_Passage_Choice where ChoiceType = '完成句子' and Passage_ID = {0}", PID.ToString());
                        OleDbDataReader dReader = cmd.ExecuteReader();
                        PChoice pChoice;
                        while (dReader.Read())
                        {
                            pChoice = new PChoice();
                            // The same single-character rule applies. A failure here leaves
                            // ChoiceListWCJZ null, so the next call queries again.
                            pChoice.ChoiceNo = Convert.ToChar(dReader["ChioceNumber"]);
                            pChoice.ChoiceStr = dReader["ChoiceContent"].ToString();
                            pChoice.Ctype = ChoiceType.wcjz;
                            list.Add(pChoice);
                        }
                        dReader.Close();
                        ChoiceListWCJZ = list;
                    }
                }
            }
        }

        /// <summary>
        /// Loads every choice of the passage from the Q5 choice table, with no ChoiceType filter
        /// and no QType check.
        /// </summary>
        public void getQ5Choice(string connectStr3)
        {
            if (Choice == null)
            {
                // Choice is assigned only after the loop finishes, so a conversion failure leaves
                // it null and the next call queries again.
                List<PChoice> list = new List<PChoice>();
                using (OleDbConnection conn = new OleDbConnection(connectStr3))
                {
                    conn.Open();
                    using (OleDbCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = string.Format("select ChioceNumber,ChoiceContent from dbo_Q5_Passage_Choice where Passage_ID = {0}",PID.ToString());
                        OleDbDataReader dReader = cmd.ExecuteReader();
                        PChoice pChoice;
                        while (dReader.Read())
                        {
                            pChoice = new PChoice();
                            pChoice.ChoiceNo = Convert.ToChar(dReader["ChioceNumber"]);
                            pChoice.ChoiceStr = dReader["ChoiceContent"].ToString();
                            // Ctype is not set, so these entries keep whatever default PChoice
                            // gives that property.
                            list.Add(pChoice);
                        }
                        dReader.Close();
                        Choice = list;
                    }
                }
            }
        }
    }
}
