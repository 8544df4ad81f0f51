/*
 * Represents one question with its standard and user answers and reads or writes question-level
 * data in an OLE DB database. Each method opens its own connection from the given string and keys
 * on QID together with QType. getJiXi picks one of the per-type tables from QType and returns the
 * explanation as HTML. The note methods work on the shared QMemo table and the mark methods on
 * QRemark, where the pair QType and QID identifies a question. PInTest.getQInTest fills QID, QType
 * and StandardAnswer, and no method here changes them.
 */
using System;
using System.Data.OleDb;

namespace CommonLib
{
    public class QInTest
    {
        public int QID { get; set; }

        public string QType { get; set; }

        /// <summary>
        /// One character from the answer column, set by PInTest.getQInTest.
        /// </summary>
        public char StandardAnswer { get; set; }

        /// <summary>
        /// No method in this class reads or writes it; it holds '\0' until set.
        /// </summary>
        public char UserAnswer { get; set; }

        /// <summary>
        /// Returns the explanation text as HTML, or an empty string when none is stored or QType is
        /// unknown.
        /// </summary>
        public string getJiXi(string connectStr)
        {
            string result = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // Each case runs its own query and reader; a QType outside "Q1" to "Q6"
                    // matches no case, so nothing is queried and the result stays empty.
                    switch (this.QType)
                    {
                        case "Q1":
                            cmd.CommandText = string.Format("select Q1_Memo from dbo_q1 where Q1_ID = {0}", this.QID.ToString());
                            OleDbDataReader rs1 = cmd.ExecuteReader();
                            if (rs1.HasRows)
                            {
                                // Only the first matching row is read; with no row the result
                                // stays empty.
                                rs1.Read();
                                result = rs1["Q1_Memo"].ToString();
                            }
                            rs1.Close();
                            break;
                        case "Q2":
                            cmd.CommandText = string.Format("select Q2_Memo from dbo_q2 where Q2_ID = {0}",this.QID.ToString());
                            OleDbDataReader rs2 = cmd.ExecuteReader();
                            if (rs2.HasRows)
                            {
                                rs2.Read();
                                result = rs2["Q2_Memo"].ToString();
                            }
                            rs2.Close();
                            break;
                        case "Q3":
                            cmd.CommandText = string.Format("select Q3_Memo from dbo_q3 where Q3_ID = {0}", this.QID.ToString());
                            OleDbDataReader rs3 = cmd.ExecuteReader();
                            if (rs3.HasRows)
                            {
                                rs3.Read();
                                result = rs3["Q3_Memo"].ToString();
                            }
                            rs3.Close();
                            break;
                        case "Q4":
                            cmd.CommandText = string.Format("select Q4_Memo from dbo_q4 where Q4_ID = {0}", this.QID.ToString());
                            OleDbDataReader rs4 = cmd.ExecuteReader();
                            if (rs4.HasRows)
                            {
                                rs4.Read();
                                result = rs4["Q4_Memo"].ToString();
                            }
                            rs4.Close();
                            break;
                        case "Q5":
                            cmd.CommandText = string.Format("select Q5_Memo from dbo_q5 where Q5_ID = {0}", this.QID.ToString());
                            OleDbDataReader rs5 = cmd.ExecuteReader();
                            if (rs5.HasRows)
                            {
                                rs5.Read();
                                result = rs5["Q5_Memo"].ToString();
                            }
                            rs5.Close();
                            break;
                        case "Q6":
                            cmd.CommandText = string.Format("select Q6_Memo from dbo_q6 where Q6_ID = {0}", this.QID.ToString());
                            OleDbDataReader rs6 = cmd.ExecuteReader();
                            if (rs6.HasRows)
                            {
                                rs6.Read();
                                result = rs6["Q6_Memo"].ToString();
                            }
                            rs6.Close();
                            break;
                    }
                }
            }
            // Formatting applies only to a non-empty explanation, so a missing one comes back as
            // an empty string. "x\ny" becomes a styled paragraph holding four non-breaking spaces
            // and "x", then "<P>" with four more and "y".
            if (result.Length > 0)
            {
                result = "<P style='font-size:12px;line-height: 20px;font-family:Verdana;'>&nbsp;&nbsp;&nbsp;&nbsp;" + result.Replace("\n", "<P>&nbsp;&nbsp;&nbsp;&nbsp;");
            }
            return result;
        }

        /// <summary>
        /// Returns the Memo column of the first matching QMemo row, or an empty string when the
        /// question has no note.
        /// </summary>
        public string getMemo(string connectStr)
        {
            string result = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select * from Qmemo where QType = @QType and QID = @QID";
                    // Parameters are added in the same order as their placeholders; a null QType
                    // is sent as an empty string.
                    cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    cmd.Parameters.Add("@QID", System.Data.OleDb.OleDbType.Integer).Value = this.QID;
                    OleDbDataReader rs = cmd.ExecuteReader();
                    if (rs.HasRows)
                    {
                        rs.Read();
                        result = rs["Memo"].ToString();
                    }
                    rs.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Tries an update first and runs the insert only when the update reports zero rows, that
        /// is when the question has no note yet. Returns the number of rows affected by the last
        /// statement.
        /// </summary>
        public int setMemo(string connectStr,string Memo)
        {
            int result = -1;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    try
                    {
                        // OLE DB binds parameters by position, not by name, so they must be added
                        // in the order their placeholders appear: Memo, QType, QID.
                        cmd.CommandText = string.Format("update QMemo set [Memo] = @Memo where QType = @QType and QID = @QID");
                        cmd.Parameters.Add("@Memo", System.Data.OleDb.OleDbType.LongVarWChar);
                        cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar);
                        cmd.Parameters.Add("@QID", System.Data.OleDb.OleDbType.Integer);
                        // The names serve only to find each parameter in the collection once all
                        // three have been added.
                        cmd.Parameters["@Memo"].Value = Memo;
                        // Here QType is passed as it is, not replaced by an empty string as in the
                        // other methods.
                        cmd.Parameters["@QType"].Value = this.QType;
                        cmd.Parameters["@QID"].Value = this.QID;
                        result = cmd.ExecuteNonQuery();
                        // Zero rows updated means no note exists for this QType and QID; a
                        // positive count skips the insert and is returned.
                        if (result == 0)
                        {
                            // The insert's placeholders come in a different order (QType, QID,
                            // Memo), so the parameters are cleared and added again in that order.
                            cmd.Parameters.Clear();
                            // now() stamps AddedDate with the database's current time.
                            cmd.CommandText = string.Format("insert into QMemo(QType,QID,[Memo],AddedDate) values(@QType,@QID,@Memo,now())");
                            cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar);
                            cmd.Parameters.Add("@QID", System.Data.OleDb.OleDbType.Integer);
                            cmd.Parameters.Add("@Memo", System.Data.OleDb.OleDbType.LongVarWChar);
                            cmd.Parameters["@QType"].Value = this.QType;
                            cmd.Parameters["@QID"].Value = this.QID;
                            cmd.Parameters["@Memo"].Value = Memo;
                            result = cmd.ExecuteNonQuery();
                        }
                        
                    }
                    catch (Exception err)
                    {
                        // Passes the error on to the caller; the using blocks still close the
                        // command and connection.
                        throw err;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes every QMemo row for this QType and QID and returns how many went, 0 when there
        /// was no note.
        /// </summary>
        public int delMemo(string connectStr)
        {
            int result = -1;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "delete from QMemo where QType = @QType and QID = @QID";
                    // A null QType is sent as an empty string, as in getMemo.
                    cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    cmd.Parameters.Add("@QID", System.Data.OleDb.OleDbType.Integer).Value = this.QID;
                    try
                    {
                        result = cmd.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {

                        throw err;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True when at least one QMemo row exists for this QType and QID.
        /// </summary>
        public bool isMemo(string connectStr)
        {
            bool result = false;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select count(*) from QMemo where QType = @QType and QID = @QID";
                    cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    cmd.Parameters.Add("@QID", System.Data.OleDb.OleDbType.Integer).Value = this.QID;
                    // The count goes through Convert.ToInt16, which throws above 32767 matching
                    // rows.
                    int r = Convert.ToInt16(cmd.ExecuteScalar());
                    if (r == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same check as isMemo, made against QRemark, where a row marks the question.
        /// </summary>
        public bool isRemark(string connectStr)
        {
            bool result = false;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select count(*) from QRemark where QType = @QType and QID = @QID";
                    cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    cmd.Parameters.Add("@QID", System.Data.OleDb.OleDbType.Integer).Value = this.QID;
                    int r = Convert.ToInt16(cmd.ExecuteScalar());
                    if (r == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts a QRemark row without looking for an existing one, so whether a second call adds
        /// a duplicate or fails depends on the table's keys; isRemark reports whether one exists.
        /// </summary>
        public int setRemark(string connectStr)
        {
            int result = -1;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // now() records when the mark was added.
                    cmd.CommandText = "insert into QRemark(QType,QID,AddedDate) values(@QType,@QID,now())";
                    cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    cmd.Parameters.Add("@QID", System.Data.OleDb.OleDbType.Integer).Value = this.QID;
                    try
                    {
                        result = cmd.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        // Passes the insert error on to the caller; the connection is still closed
                        // by the using block.
                        throw err;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Removes every QRemark row for this QType and QID, duplicates included, and returns the
        /// count, which is 0 when the question was not marked.
        /// </summary>
        public int delRemark(string connectStr)
        {
            int result = -1;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "delete from QRemark where QType = @QType and QID = @QID";
                    cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar).Value = this.QType ?? string.Empty;
                    cmd.Parameters.Add("@QID", System.Data.OleDb.OleDbType.Integer).Value = this.QID;
                    try
                    {
                        result = cmd.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        // Passes the delete error on to the caller after the using blocks close
                        // the command and connection.
                        throw err;
                    }
                }
            }
            return result;
        }
    }
}
