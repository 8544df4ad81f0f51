/*
 * Represents one question, keyed by QID and QType, and reads or writes its per-question data over
 * OLE DB. getJiXi reads the explanation from the dbo_q1 to dbo_q6 table chosen by QType and wraps
 * it in styled HTML paragraphs. The other methods keep a note per question in QMemo and a mark in
 * QRemark, both keyed by the QType and QID pair. Each call opens and closes its own connection, so
 * the object holds no database state between calls. QID is written into the SQL text, while QType
 * is passed as a parameter; a null QType is sent as an empty string everywhere except setMemo.
 */
using System;
using System.Linq;
using System.Data.OleDb;

namespace AutoUpdate
{
    public class QInTest
    {
        /// <summary>
        /// Question id. Most queries format it into the SQL text; only setMemo passes it as an
        /// integer parameter.
        /// </summary>
        private int _QID;
        /// <summary>
        /// Picks the dbo_qN table in getJiXi and forms half of the key for QMemo and QRemark rows.
        /// PInTest.getQInTest sets it from the passage's own type.
        /// </summary>
        private string _QType;
        /// <summary>
        /// One character taken from the answer column when PInTest.getQInTest builds the question.
        /// </summary>
        private char _StandardAnswer;
        private char _UserAnswer;

        public int QID
        {
            get { return _QID; }
            set { _QID = value; }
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
        /// 题目标准答案
        /// </summary>
        public char StandardAnswer
        {
            get { return _StandardAnswer; }
            set { _StandardAnswer = value; }
        }

        /// <summary>
        /// 学生答题
        /// </summary>
        public char UserAnswer
        {
            get { return _UserAnswer; }
            set { _UserAnswer = value; }
        }
        
        /// <summary>
        /// 获取题目精讲
        /// </summary>
        public string getJiXi(string connectStr3)
        {
            string str = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr3))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // Each type from Q1 to Q6 runs its own query and reader inside its case. Any
                    // other QType runs nothing, so the method returns an empty string without
                    // throwing.
                    switch (this.QType)
                    {
                        case "Q1":
                            cmd.CommandText = string.Format("select Q1_Memo from dbo_q1 where Q1_ID = {0}", this.QID.ToString()); 
                            OleDbDataReader dReader = cmd.ExecuteReader();
                            // Only the first row is read. A question id with no row leaves str
                            // empty.
                            if (dReader.HasRows)
                            {
                                dReader.Read();
                                str = dReader["Q1_Memo"].ToString();
                            }
                            dReader.Close();
                            break;
                        case "Q2":
                            cmd.CommandText = string.Format("select Q2_Memo from dbo_q2 where Q2_ID = {0}", this.QID.ToString()); 
                            OleDbDataReader dReader1 = cmd.ExecuteReader();
                            if (dReader1.HasRows)
                            {
                                dReader1.Read();
                                str = dReader1["Q2_Memo"].ToString();
                            }
                            dReader1.Close();
                            break;
                        case "Q3":
                            cmd.CommandText = string.Format("select Q3_Memo from dbo_q3 where Q3_ID = {0}", this.QID.ToString());
                            OleDbDataReader dReader2 = cmd.ExecuteReader();
                            if (dReader2.HasRows)
                            {
                                dReader2.Read();
                                str = dReader2["Q3_Memo"].ToString();
                            }
                            dReader2.Close();
                            break;
                        case "Q4":
                            cmd.CommandText = string.Format("select Q4_Memo from dbo_q4 where Q4_ID = {0}", this.QID.ToString());
                            OleDbDataReader dReader3 = cmd.ExecuteReader();
                            if (dReader3.HasRows)
                            {
                                dReader3.Read();
                                str = dReader3["Q4_Memo"].ToString();
                            }
                            dReader3.Close();
                            break;
                        case "Q5":
                            cmd.CommandText = string.Format("select Q5_Memo from dbo_q5 where Q5_ID = {0}", this.QID.ToString());
                            OleDbDataReader dReader4 = cmd.ExecuteReader();
                            if (dReader4.HasRows)
                            {
                                dReader4.Read();
                                str = dReader4["Q5_Memo"].ToString();
                            }
                            dReader4.Close();
                            break;
                        case "Q6":
                            cmd.CommandText = string.Format("select Q6_Memo from dbo_q6 where Q6_ID = {0}", this.QID.ToString());
                            OleDbDataReader dReader5 = cmd.ExecuteReader();
                            if (dReader5.HasRows)
                            {
                                dReader5.Read();
                                str = dReader5["Q6_Memo"].ToString();
                            }
                            dReader5.Close();
                            break;

                    }
                }
            }
            // An empty explanation is returned as is, not as a bare styled paragraph. Example:
            // "A\nB" becomes the styled paragraph, four non-breaking spaces and "A", then "<P>",
            // four spaces and "B".
            if (str.Length > 0)
            {
                str = "<P style='font-size:12px;line-height: 20px;font-family:Verdana;'>&nbsp;&nbsp;&nbsp;&nbsp;" + str.Replace("\n", "<P>&nbsp;&nbsp;&nbsp;&nbsp;");
            }
            return str;
        }

        /// <summary>
        /// 获取习题备注信息
        /// </summary>
        public string getMemo(string connectStr)
        {
            string str = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // Only QType goes through a parameter, so the single placeholder cannot be
                    // bound out of order. QID is fixed in the text.
                    cmd.CommandText = string.Format("select * from Qmemo where QType = @QType and QID = {0}", this.QID.ToString());
                    cmd.Parameters.Add("@QType", OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    OleDbDataReader dReader = cmd.ExecuteReader();
                    // Only the Memo column of the first matching row is returned. With no row the
                    // result is an empty string.
                    if (dReader.HasRows)
                    {
                        dReader.Read();
                        str = dReader["Memo"].ToString();
                    }
                    dReader.Close();
                }
            }
            return str;
        }

        /// <summary>
        /// 设置习题备注信息
        /// </summary>
        public int setMemo(string connectStr, string Memo)
        {
            // Every normal return overwrites this -1 with a row count, because failures leave the
            // method by exception.
            int iResult = -1;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    try
                    {
                        cmd.CommandText = "update QMemo set [Memo] = @Memo where QType = @QType and QID = @QID";
                        // OLE DB binds parameters by position, so they are added in the same order
                        // the placeholders appear in the update: Memo, QType, QID.
                        cmd.Parameters.Add("@Memo", OleDbType.LongVarWChar);
                        cmd.Parameters.Add("@QType", OleDbType.VarWChar);
                        cmd.Parameters.Add("@QID", OleDbType.Integer);
                        cmd.Parameters["@Memo"].Value = Memo;
                        cmd.Parameters["@QType"].Value = this.QType;
                        cmd.Parameters["@QID"].Value = this.QID;
                        // A nonzero count is returned as it is. If several rows share the key, all
                        // of them receive the new text.
                        iResult = cmd.ExecuteNonQuery();
                        // The insert runs only when the question has no note yet, that is when the
                        // update reports zero rows.
                        if (iResult == 0)
                        {
                            // The parameters are cleared and added again because the insert uses
                            // its placeholders in a different order (QType, QID, Memo).
                            cmd.Parameters.Clear();
                            cmd.CommandText = "insert into QMemo(QType,QID,[Memo],AddedDate) values(@QType,@QID,@Memo,now())";
                            cmd.Parameters.Add("@QType", OleDbType.VarWChar);
                            cmd.Parameters.Add("@QID", OleDbType.Integer);
                            cmd.Parameters.Add("@Memo", OleDbType.LongVarWChar);
                            cmd.Parameters["@QType"].Value = this.QType;
                            cmd.Parameters["@QID"].Value = this.QID;
                            cmd.Parameters["@Memo"].Value = Memo;
                            // The insert adds one row, so its count becomes the result. AddedDate
                            // is filled by the database's now().
                            iResult = cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception goes on to the caller, and the using blocks still close
                        // the command and the connection.
                        throw ex;
                    }
                }
            }
            return iResult;
        }

        /// <summary>
        /// 删除习题备注信息
        /// </summary>
        public int delMemo(string connectStr)
        {
            int iResult = -1;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = string.Format("delete from QMemo where QType = @QType and QID = {0}", this.QID.ToString() );
                    // Every QMemo row for this QType and QID is removed at once. The count
                    // returned is 0 when the question had no note.
                    cmd.Parameters.Add("@QType", OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    try
                    {
                        iResult = cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            return iResult;
        }

        /// <summary>
        /// 判断是否已经记录备注信息
        /// </summary>
        public bool isMemo(string connectStr)
        {
            bool bIsMemo = false;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = string.Format("select count(*) from QMemo where QType = @QType and QID = {0}", this.QID.ToString());
                    cmd.Parameters.Add("@QType", OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    // Any nonzero count gives true, so duplicate rows for the same key still read
                    // as a single note.
                    int iResult = Convert.ToInt16(cmd.ExecuteScalar());
                    if (iResult == 0)
                    {
                        bIsMemo = false;
                    }
                    else
                    {
                        bIsMemo = true;
                    }
                }
            }
            return bIsMemo;
        }

        /// <summary>
        /// 判断是否已经记录难/错题信息
        /// </summary>
        public bool isRemark(string connectStr)
        {
            bool bIsRemark = false;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = string.Format("select count(*) from QRemark where QType = @QType and QID = {0}", this.QID.ToString());
                    cmd.Parameters.Add("@QType", OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    // Any nonzero count means the question is marked. Because setRemark can add
                    // several rows, the count may exceed one.
                    int iResult = Convert.ToInt16(cmd.ExecuteScalar());
                    if (iResult == 0)
                    {
                        bIsRemark = false;
                    }
                    else
                    {
                        bIsRemark = true;
                    }
                }
                // Returning inside the using blocks still disposes the command and the connection
                // before the value reaches the caller.
                return bIsRemark;
            }
        }

        /// <summary>
        /// 设置难/错题记录
        /// </summary>
        public int setRemark(string connectStr)
        {
            int iResult = -1;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // Each call inserts a new row stamped by now(). Nothing checks for an existing
                    // row, so repeated calls leave several rows. isRemark treats these as one
                    // mark, and delRemark removes them together.
                    cmd.CommandText = string.Format("insert into QRemark(QType,QID,AddedDate) values(@QType,{0},now())", this.QID.ToString());
                    cmd.Parameters.Add("@QType", OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    try
                    {
                        iResult = cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            return iResult;
        }

        /// <summary>
        /// 删除难/错题记录
        /// </summary>
        public int delRemark(string connectStr)
        {
            int iResult = -1;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = string.Format("delete from QRemark where QType = @QType and QID = {0}", this.QID.ToString());
                    cmd.Parameters.Add("@QType", OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    try
                    {
                        // The result is the number of QRemark rows removed for the pair, or 0 when
                        // the question was not marked.
                        iResult = cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            return iResult;
        }
    }
}
