/*
 * Records exam attempts in the ExamLog table through OLE DB, opening and closing a fresh
 * connection from the given string in every method. An attempt is written either whole by save or
 * in two steps. In the two-step path, initLog inserts PaperID, examMode and StartedDate and keeps
 * the generated key in TestID. Then updateLog fills in EndedDate, Choice and Score for that key,
 * while updateLogTmp sets only EndedDate. save2 writes the same columns as save into ExamLog2, and
 * isMDKSed reports whether examlog2 holds any row. Values move between calls only through the
 * instance's properties.
 */
using System;
using System.Linq;
using System.Data.OleDb;

namespace CommonLib {
    /// <summary>
    /// Stands for one attempt row. save and save2 leave examMode out, so only initLog stores it.
    /// </summary>
    public class ExamLog {
        /// <summary>
        /// Key of the ExamLog row. initLog sets it from the database, and updateLog and
        /// updateLogTmp use it to pick the row. save and save2 neither set nor read it.
        /// </summary>
        public int TestID {
            get;
            set;
        }
        public int PaperID {
            get;
            set;
        }
        public string examMode {
            get;
            set;
        }
        public DateTime StartedDate {
            get;
            set;
        }
        public DateTime EndedDate {
            get;
            set;
        }
        /// <summary>
        /// Sent as a wide-character string by save, save2 and updateLog.
        /// </summary>
        public string Choice {
            get;
            set;
        }
        /// <summary>
        /// Sent as OleDbType.Numeric wherever it is written. An instance that never assigned it
        /// writes 0.
        /// </summary>
        public decimal Score {
            get;
            set;
        }

        /// <summary>
        /// Inserts a finished attempt in one statement and returns the affected-row count that
        /// ExecuteNonQuery reports. On failure it rethrows instead of returning -1. examMode is not
        /// written and TestID is not read back.
        /// </summary>
        public int save(string connectStr) {
            int res = -1;
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = "Insert into ExamLog(PaperID,StartedDate,EndedDate,Choice,Score) values(@PaperID,@StartedDate,@EndedDate,@Choice,@Score)";
                        // OleDbCommand binds parameters by the order in which they are added, not
                        // by name, so these Add calls must follow the placeholder order in the
                        // SQL: PaperID, StartedDate, EndedDate, Choice, Score.
                        cmd.Parameters.Add("@PaperID",OleDbType.Integer,4);
                        cmd.Parameters.Add("@StartedDate",OleDbType.Date);
                        cmd.Parameters.Add("@EndedDate",OleDbType.Date);
                        cmd.Parameters.Add("@Choice",OleDbType.VarWChar);
                        cmd.Parameters.Add("@Score",OleDbType.Numeric);
                        cmd.Parameters["@PaperID"].Value = this.PaperID;
                        cmd.Parameters["@StartedDate"].Value = this.StartedDate;
                        cmd.Parameters["@EndedDate"].Value = this.EndedDate;
                        cmd.Parameters["@Choice"].Value = this.Choice;
                        cmd.Parameters["@Score"].Value = this.Score;
                        res = cmd.ExecuteNonQuery();
                    } catch(Exception ex) {
                        throw ex;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Does the same insert as save, column for column and in the same parameter order, but
        /// into ExamLog2. It returns the affected-row count in the same way.
        /// </summary>
        public int save2(string connectStr) {
            int res = -1;
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = "Insert into ExamLog2(PaperID,StartedDate,EndedDate,Choice,Score) values(@PaperID,@StartedDate,@EndedDate,@Choice,@Score)";
                        cmd.Parameters.Add("@PaperID",OleDbType.Integer,4);
                        cmd.Parameters.Add("@StartedDate",OleDbType.Date);
                        cmd.Parameters.Add("@EndedDate",OleDbType.Date);
                        cmd.Parameters.Add("@Choice",OleDbType.VarWChar);
                        cmd.Parameters.Add("@Score",OleDbType.Numeric);
                        cmd.Parameters["@PaperID"].Value = this.PaperID;
                        cmd.Parameters["@StartedDate"].Value = this.StartedDate;
                        cmd.Parameters["@EndedDate"].Value = this.EndedDate;
                        cmd.Parameters["@Choice"].Value = this.Choice;
                        cmd.Parameters["@Score"].Value = this.Score;
                        res = cmd.ExecuteNonQuery();
                    } catch(Exception ex) {
                        throw ex;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Static, so it needs no instance. It returns true when examlog2 has at least one row and
        /// false when that table is empty. It selects every column but only asks HasRows. It has no
        /// catch block, so errors from opening or querying go straight to the caller.
        /// </summary>
        public static bool isMDKSed(string connectStr) {
            bool res = false;
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    cmd.CommandText = "select * from examlog2";
                    OleDbDataReader reader = cmd.ExecuteReader();
                    if(reader.HasRows) {
                        res = true;
                    }
                    // The reader is closed before the command and the connection are disposed by
                    // the using blocks.
                    reader.Close();
                }
            }
            return res;
        }


        /// <summary>
        /// First step of a two-step attempt: inserts PaperID, examMode and StartedDate and leaves
        /// EndedDate, Choice and Score for updateLog. If the insert affects no rows, TestID keeps
        /// its earlier value.
        /// </summary>
        public void initLog(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = "Insert into ExamLog(PaperID, examMode, StartedDate) values(@PaperID,@examMode ,@StartedDate)";
                        cmd.Parameters.Add("@PaperID",OleDbType.Integer,4);
                        cmd.Parameters.Add("@examMode",OleDbType.VarWChar);
                        cmd.Parameters.Add("@StartedDate",OleDbType.Date);
                        cmd.Parameters["@PaperID"].Value = this.PaperID;
                        cmd.Parameters["@examMode"].Value = this.examMode;
                        cmd.Parameters["@StartedDate"].Value = this.StartedDate;
                        // The key is read only after a successful insert and on the same open
                        // connection, so it belongs to this insert rather than to another one.
                        if(cmd.ExecuteNonQuery() > 0) {
                            // The key that this connection's insert was given
                            cmd.CommandText = "select @@IDENTITY";
                            TestID = Convert.ToInt32(cmd.ExecuteScalar());
                        }
                    } catch(Exception ex) {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Finishing step: writes EndedDate, Choice and Score to the row whose key is TestID, so
        /// initLog must have run on this object first. TestID is an int, so its formatted text is
        /// only digits. A key with no row changes nothing and raises no error.
        /// </summary>
        public void updateLog(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = string.Format("update ExamLog set EndedDate = @EndedDate, Choice = @Choice,Score = @Score where TestID = {0}",TestID.ToString());
                        // The Add order must match the placeholders, EndedDate then Choice then
                        // Score, because binding is by position.
                        cmd.Parameters.Add("@EndedDate",OleDbType.Date);
                        cmd.Parameters.Add("@Choice",OleDbType.VarWChar);
                        cmd.Parameters.Add("@Score",OleDbType.Numeric);
                        cmd.Parameters["@EndedDate"].Value = this.EndedDate;
                        cmd.Parameters["@Choice"].Value = this.Choice;
                        cmd.Parameters["@Score"].Value = this.Score;
                        cmd.ExecuteNonQuery();
                    } catch(Exception ex) {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Sets only EndedDate on the TestID row and leaves Choice and Score untouched, so a later
        /// updateLog can still fill them in.
        /// </summary>
        public void updateLogTmp(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = string.Format("update ExamLog set EndedDate = @EndedDate where TestID = {0}",TestID.ToString());
                        cmd.Parameters.Add("@EndedDate",OleDbType.Date);
                        cmd.Parameters["@EndedDate"].Value = this.EndedDate;
                        cmd.ExecuteNonQuery();
                    } catch(Exception ex) {
                        throw ex;
                    }
                }
            }
        }
    }
}
