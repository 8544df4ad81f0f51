/*
 * Records group tests in the GroupTestLog table through OLE DB, each method opening and closing
 * its own connection from the given string. A test is either inserted whole by save or logged in
 * two steps. In the two-step path, initLog inserts GroupID, examMode and StartedDate and keeps the
 * new key in TestID. Then updateLog writes EndedDate, Choice and Score for that key, or
 * updateLogTmp writes EndedDate alone. The instance's properties are the only state carried
 * between calls.
 */
using System;
using System.Linq;
using System.Data.OleDb;

namespace CommonLib {
    /// <summary>
    /// Stands for one group-test row. No property is checked before it is written.
    /// </summary>
    public class GroupTestLog {
        /// <summary>
        /// Key of the row. initLog sets it from the database, and both update methods use it to
        /// pick the row. save ignores it.
        /// </summary>
        public int TestID {
            get;
            set;
        }
        public int GroupID {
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
        public string Choice {
            get;
            set;
        }
        public decimal Score {
            get;
            set;
        }
        /// <summary>
        /// Written only by initLog. save does not include it.
        /// </summary>
        public string examMode {
            get;
            set;
        }


        /// <summary>
        /// Inserts a finished test in one statement and returns the affected-row count from
        /// ExecuteNonQuery, rethrowing on failure. examMode is left out and TestID is not read
        /// back.
        /// </summary>
        public int save(string connectStr) {
            int res = -1;
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = "Insert into GroupTestLog(GroupID,StartedDate,EndedDate,Choice,Score) values(@GroupID,@StartedDate,@EndedDate,@Choice,@Score)";
                        // Parameters bind by the order in which they are added, not by their
                        // names, so this order must follow the placeholders in the SQL text.
                        cmd.Parameters.Add("@GroupID",OleDbType.Integer,4);
                        cmd.Parameters.Add("@StartedDate",OleDbType.Date);
                        cmd.Parameters.Add("@EndedDate",OleDbType.Date);
                        cmd.Parameters.Add("@Choice",OleDbType.VarWChar);
                        cmd.Parameters.Add("@Score",OleDbType.Numeric);
                        cmd.Parameters["@GroupID"].Value = this.GroupID;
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
        /// First step: inserts GroupID, examMode and StartedDate and leaves EndedDate, Choice and
        /// Score for later. If no row is inserted, TestID is left unchanged.
        /// </summary>
        public void initLog(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = "Insert into GroupTestLog(GroupID, examMode, StartedDate) values(@GroupID,@examMode ,@StartedDate)";
                        cmd.Parameters.Add("@GroupID",OleDbType.Integer,4);
                        cmd.Parameters.Add("@examMode",OleDbType.VarWChar);
                        cmd.Parameters.Add("@StartedDate",OleDbType.Date);
                        cmd.Parameters["@GroupID"].Value = this.GroupID;
                        cmd.Parameters["@examMode"].Value = this.examMode;
                        cmd.Parameters["@StartedDate"].Value = this.StartedDate;
                        // The key is read on the same open connection, and only when the insert
                        // added a row.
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
        /// initLog must have run on this object first. The int key formats to digits only. A key
        /// with no row updates nothing and raises no error.
        /// </summary>
        public void updateLog(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = string.Format("update GroupTestLog set EndedDate = @EndedDate, Choice = @Choice,Score = @Score where TestID = {0}",TestID.ToString());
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
        /// Sets only EndedDate on the TestID row, leaving Choice and Score as they were.
        /// </summary>
        public void updateLogTmp(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = string.Format("update GroupTestLog set EndedDate = @EndedDate where TestID = {0}",TestID.ToString());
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
