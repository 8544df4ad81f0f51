/*
 * Describes a question group of one question type and reads group lists and per-group practice
 * statistics from an OLE DB database. The static getQGroups returns one QGroup per dbo_QGroup row
 * of the requested type. Each returned object can then report its history from GroupTestLog
 * through the two status methods, which key on GroupID and on examMode 'KS' or 'XL'. ToString
 * returns GroupName, so a list control holding these objects shows the group names.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace CommonLib
{
    public class QGroup
    {
        public int GroupID { get; set; }

        public string GroupName { get; set; }

        public string QType { get; set; }

        /// <summary>
        /// Stays 0 when the row's QCount column is null.
        /// </summary>
        public int QCount { get; set; }

        public QGroup()
        { 
        }

        public static List<QGroup> getQGroups(string tp, string connectStr)
        {
            List<QGroup> qgroupList = new List<QGroup>();
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "Select * from dbo_QGroup where QType = @QType";
                    // tp is bound as a parameter; a null tp is sent as an empty string and so
                    // matches only rows whose QType is empty.
                    cmd.Parameters.Add("@QType", System.Data.OleDb.OleDbType.VarWChar).Value = tp ?? string.Empty;
                    OleDbDataReader result = cmd.ExecuteReader();
                    while (result.Read())
                    {
                        QGroup g = new QGroup();
                        // GroupID and QCount go through Convert.ToInt16, so a stored value above
                        // 32767 makes Convert throw and ends the whole list load.
                        g.GroupID = Convert.ToInt16(result["GroupID"].ToString());
                        g.GroupName = result["GroupName"].ToString();
                        // QType comes from the argument, not from the row.
                        g.QType = tp;
                        if (result["QCount"] != DBNull.Value)
                        {
                            g.QCount = Convert.ToInt16(result["QCount"].ToString());
                        }
                        qgroupList.Add(g);
                    }
                }
            }
            return qgroupList;
        }

        public override string ToString()
        {
            return this.GroupName;
        }

        /// <summary>
        /// Reports the 'KS' runs as text: a not-practised message when the count is 0, otherwise
        /// the count with average, highest and lowest score to two decimals; scores 80 and 90 give
        /// 2 runs, 85.00, 90.00 and 80.00. A query error is caught and leaves the result empty,
        /// while conn.Open sits outside the try, so a connection failure still reaches the caller.
        /// </summary>
        public string getQGroupStatusKS(string connectStr)
        {
            string flag = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    try
                    {
                        cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'KS'", this.GroupID.ToString());
                        int count = Convert.ToInt32(cmd.ExecuteScalar());
                        if (count == 0)
                        {
                            flag = string.Format("未学习/练习过该单元");
                        }
                        else
                        {
                            // The average is the sum divided in SQL by the count found above,
                            // which is at least 1 in this branch.
                            cmd.CommandText = string.Format("SELECT sum(score)/{1} from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.GroupID.ToString(), count.ToString());
                            decimal avgScore = Convert.ToDecimal(cmd.ExecuteScalar());
                            cmd.CommandText = string.Format("SELECT max(score) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.GroupID.ToString());
                            decimal maxScore = Convert.ToDecimal(cmd.ExecuteScalar());
                            cmd.CommandText = string.Format("SELECT min(score) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.GroupID.ToString());
                            decimal minScore = Convert.ToDecimal(cmd.ExecuteScalar());
                            flag = string.Format("共参加了{0}次单元练习，平均成绩{1}分，最高{2}分，最低{3}分", count.ToString(),avgScore.ToString("N2"), maxScore.ToString("N2"), minScore.ToString("N2"));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Sums the seconds between starteddate and endeddate over every 'XL' run and reports them
        /// as minutes and seconds along with the run count; 3 runs totalling 125 seconds give 3
        /// runs, 2 minutes and 5 seconds.
        /// </summary>
        public string getQGroupStatusXL(string connectStr)
        {
            string flag = string.Empty;
            using (OleDbConnection conn = new OleDbConnection(connectStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    try
                    {
                        cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'XL'", this.GroupID.ToString());
                        int count = Convert.ToInt32(cmd.ExecuteScalar());
                        if (count == 0)
                        {
                            flag = string.Format("未学习/练习过该单元");
                        }
                        else
                        {
                            cmd.CommandText = string.Format("SELECT sum(datediff('s',starteddate,endeddate)) from GroupTestLog where GroupID = {0} and examMode = 'XL'", this.GroupID.ToString());
                            // If every matching row has a null date the sum is DBNull,
                            // Convert.ToInt32 throws, and the catch leaves the result empty.
                            int costs=Convert.ToInt32(cmd.ExecuteScalar());
                            flag = string.Format("学习{2}次，共学习了{0}分{1}秒",(costs/60).ToString(),(costs%60).ToString(),count.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return flag;
        }
    }
}
