/*
 * Records audio sessions as rows of the AudioLog table through OLE DB. Each method opens its own
 * connection from the given connection string and closes it before returning. A session can be
 * written whole with save. It can also be written in two steps: initLog inserts the start, stores
 * the generated key in TestID, and then updateLog or updateLogTmp writes EndedDate to the row with
 * that key. Values move between these calls only through the object's properties, so the start and
 * the end of a two-step log must use the same instance.
 */
using System;
using System.Linq;
using System.Data.OleDb;

namespace CommonLib {
    /// <summary>
    /// One instance stands for one row, and no method checks its properties, so a date that was
    /// never set is written as DateTime's default value.
    /// </summary>
    public class AudioLog {
        /// <summary>
        /// The row's key. initLog fills it from the database, and the update methods read it to
        /// choose the row. save neither reads nor sets it.
        /// </summary>
        public int TestID {
            get;
            set;
        }
        public int audioID {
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
        /// Inserts a finished session in one statement and returns the affected-row count that
        /// ExecuteNonQuery reports. On failure it rethrows instead of returning. TestID is not read
        /// back, so updateLog cannot follow this call on its own.
        /// </summary>
        public int save(string connectStr) {
            int res = -1;
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = "Insert into AudioLog(AudioID,StartedDate,EndedDate) values(@AudioID,@StartedDate,@EndedDate)";
                        // OleDbCommand binds parameters by the order in which they are added, not
                        // by name, so these Add calls must keep the order of the placeholders in
                        // the SQL text.
                        cmd.Parameters.Add("@AudioID",OleDbType.Integer,4);
                        cmd.Parameters.Add("@StartedDate",OleDbType.Date);
                        cmd.Parameters.Add("@EndedDate",OleDbType.Date);
                        cmd.Parameters["@AudioID"].Value = this.audioID;
                        cmd.Parameters["@StartedDate"].Value = this.StartedDate;
                        cmd.Parameters["@EndedDate"].Value = this.EndedDate;
                        res = cmd.ExecuteNonQuery();
                    } catch(Exception ex) {
                        throw ex;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// First step of a two-step log: inserts only AudioID and StartedDate, leaving EndedDate
        /// for a later update. If the insert affects no rows, TestID keeps whatever value it had.
        /// </summary>
        public void initLog(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = "Insert into AudioLog(AudioID, StartedDate) values(@AudioID,@StartedDate)";
                        cmd.Parameters.Add("@AudioID",OleDbType.Integer,4);
                        cmd.Parameters.Add("@StartedDate",OleDbType.Date);
                        cmd.Parameters["@AudioID"].Value = this.audioID;
                        cmd.Parameters["@StartedDate"].Value = this.StartedDate;
                        // The key is read only after a successful insert and on the same open
                        // connection, before the using block closes it.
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
        /// Second step: sets EndedDate on the row whose key is TestID, so initLog must have run on
        /// this object first, or TestID must have been set by hand. TestID is an int, so its text
        /// is only digits. A key that matches no row changes nothing and raises no error.
        /// </summary>
        public void updateLog(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = string.Format("update AudioLog set EndedDate = @EndedDate where TestID = {0}", TestID.ToString());
                        cmd.Parameters.Add("@EndedDate",OleDbType.Date);
                        cmd.Parameters["@EndedDate"].Value = this.EndedDate;
                        cmd.ExecuteNonQuery();
                    } catch(Exception ex) {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same update as updateLog and changes only EndedDate.
        /// </summary>
        public void updateLogTmp(string connectStr) {
            using(OleDbConnection conn = new OleDbConnection(connectStr)) {
                conn.Open();
                using(OleDbCommand cmd = conn.CreateCommand()) {
                    try {
                        cmd.CommandText = string.Format("update AudioLog set EndedDate = @EndedDate where TestID = {0}",TestID.ToString());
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
