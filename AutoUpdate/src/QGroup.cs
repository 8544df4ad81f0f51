/*
 * Loads the question groups of one question type from dbo_QGroup and summarizes a group's practice
 * history from GroupTestLog. getQGroups builds a list of groups for a type code. The two status
 * methods run several aggregate queries keyed on GroupID: one for the KS exam mode and one for the
 * XL exam mode. Each turns the results into a single display sentence.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;

namespace AutoUpdate
{
    public class QGroup
    {
        private int groupId;

        public int GroupID
        {
            get
            {
                return this.groupId;
            }
            set
            {
                this.groupId = value;
            }
        }

        private string groupName;

        public string GroupName
        {
            get
            {
                return this.groupName;
            }
            set
            {
                this.groupName = value;
            }
        }

        private string qType;

        public string QType
        {
            get
            {
                return this.qType;
            }
            set
            {
                this.qType = value;
            }
        }

        private int qCount;

        public int QCount
        {
            get
            {
                return this.qCount;
            }
            set
            {
                this.qCount = value;
            }
        }

        public QGroup()
        {
        }

        /// <summary>
        /// Returns an empty list when no row matches the type code. Each group's QType is copied
        /// from tp rather than read from the row.
        /// </summary>
        public static List<QGroup> getQGroups(string tp, string connectStr3)
        {
            List<QGroup> list = new List<QGroup>();
            using (OleDbConnection conntmp = new OleDbConnection(connectStr3))
            {
                conntmp.Open();
                using (OleDbCommand cmdtmp = conntmp.CreateCommand())
                {
                    cmdtmp.CommandText = "Select * from dbo_QGroup where QType = ?";
                    // OleDb binds the ? placeholder by position, so the parameter name is only a
                    // label. A null tp is matched as an empty string.
                    cmdtmp.Parameters.AddWithValue("@QType", tp ?? string.Empty);
                    OleDbDataReader drtmp = cmdtmp.ExecuteReader();
                    while (drtmp.Read())
                    {
                        QGroup groupTMP = new QGroup();
                        // Convert.ToInt16 is used, so a GroupID above 32767 throws an overflow.
                        groupTMP.GroupID = Convert.ToInt16(drtmp["GroupID"].ToString());
                        groupTMP.GroupName = drtmp["GroupName"].ToString();
                        groupTMP.QType = tp;
                        // A null QCount leaves the property at its default of 0, so 0 can mean
                        // either unset or zero questions.
                        if (drtmp["QCount"] != DBNull.Value)
                        {
                            groupTMP.QCount = Convert.ToInt16(drtmp["QCount"].ToString());
                        }
                        list.Add(groupTMP);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// String conversion yields the group name, which is null until GroupName is set.
        /// </summary>
        public override string ToString()
        {
            return this.GroupName;
        }

        public string getQGroupStatusKS(string connectStr)
        {
            string result = string.Empty;
            using (OleDbConnection conntmp = new OleDbConnection(connectStr))
            {
                conntmp.Open();
                using (OleDbCommand cmdtmp = conntmp.CreateCommand())
                {
                    cmdtmp.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'KS'", this.GroupID.ToString());
                    int kstimes = Convert.ToInt32(cmdtmp.ExecuteScalar());
                    // Returning early on a zero count keeps kstimes from being used as the divisor
                    // in the average query below.
                    if (kstimes == 0)
                    {
                        result = string.Format("未学习/练习过该单元");
                    }
                    else
                    {

                        // The average is the SQL sum divided by the count, which is built into the
                        // text; scores of 80 and 90 give 170/2 = 85.
                        cmdtmp.CommandText = string.Format("SELECT sum(score)/{1} from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.GroupID.ToString(), kstimes.ToString());
                        decimal avg = Convert.ToDecimal(cmdtmp.ExecuteScalar());

                        cmdtmp.CommandText = string.Format("SELECT max(score) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.GroupID.ToString());
                        decimal max = Convert.ToDecimal(cmdtmp.ExecuteScalar());

                        cmdtmp.CommandText = string.Format("SELECT min(score) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.GroupID.ToString());
                        decimal min = Convert.ToDecimal(cmdtmp.ExecuteScalar());

                        // N2 formats each number with two decimals, so 85 becomes "85.00".
                        result = string.Format("共参加了{0}次单元练习，平均成绩{1}分，最高{2}分，最低{3}分", kstimes.ToString(), avg.ToString("N2"), max.ToString("N2"), min.ToString("N2"));
                    }
                }
            }
            return result;
        }

        public string getQGroupStatusXL(string connectStr)
        {
            string result = string.Empty;
            using (OleDbConnection conntmp = new OleDbConnection(connectStr))
            {
                conntmp.Open();
                using (OleDbCommand cmdtmp = conntmp.CreateCommand())
                {
                    cmdtmp.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'XL'", this.GroupID.ToString());
                    int xltimes = Convert.ToInt32(cmdtmp.ExecuteScalar());
                    if (xltimes == 0)
                    {
                        result = string.Format("未过该单元进行过学习/练习");
                    }
                    else
                    {

                        // The date difference is in days, so multiplying by 86400 turns it into
                        // seconds; half a day gives 43200.
                        cmdtmp.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'XL'", this.GroupID.ToString());
                        int xltime = Convert.ToInt32(cmdtmp.ExecuteScalar());

                        // The seconds are split into minutes and the remainder, so 125 becomes 2
                        // and 5. The session count fills placeholder {2}, which appears first in
                        // the text.
                        result = string.Format("学习{2}次，共学习了{0}分{1}秒", (xltime / 60).ToString(), (xltime % 60).ToString(), xltimes.ToString());
                    }
                }
            }
            return result;
        }
    }
}
