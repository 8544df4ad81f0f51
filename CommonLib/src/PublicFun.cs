/*
 * Holds plain data classes and enums for plan items, audio lessons, test records, file versions
 * and memos, and gives three of them methods that query an OLE DB database for progress text and
 * related objects. Each query method takes a connection string and opens its own connection. It
 * builds SQL by formatting the object's own property values (classNo, audioID or id) into the
 * text, then reads only a scalar or the first row. Callers must set those properties first, and
 * also classType or tp where a method switches on them, because they pick both the table and the
 * key. Durations are computed in seconds and returned as Chinese minute-and-second text. Depending
 * on the method, a lookup with no result returns null, an empty string, 0, or a fixed fallback
 * such as "XL" or 1.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Management;
using System.Net.Sockets;
using System.Data.SQLite;

namespace CommonLib
{
    /// <summary>
    /// 计划详细
    /// </summary>
    public class PlanDetail
    {
        /// <summary>
        /// Backing fields with no logic of their own; classNo and classType are the only values the
        /// query methods below read.
        /// </summary>
        private int planid_F;
        private int planDetailid_F;
        private string className_F;
        private string classtype_f;
        private int classno_f;

        /// <summary>
        /// 计划ID
        /// </summary>
        public int planID
        {
            get { return planid_F; }
            set { planid_F = value; }
        }

        /// <summary>
        /// 计划详细ID
        /// </summary>
        public int planDetailID
        {
            get { return planDetailid_F; }
            set { planDetailid_F = value; }
        }

        /// <summary>
        /// 计划详细名称
        /// </summary>
        public string className
        {
            get { return className_F; }
            set { className_F = value; }
        }

        /// <summary>
        /// 计划详细内容类型
        /// </summary>
        public string classType
        {
            get { return classtype_f; }
            set { classtype_f = value; }
        }

        /// <summary>
        /// 计划详细内容编号
        /// </summary>
        public int classNo
        {
            get { return classno_f; }
            set { classno_f = value; }
        }

        /// <summary>
        /// Loads the first dbo_QGroup row whose GroupID equals classNo and whose QType equals the
        /// argument, and returns null when none matches. Only GroupID, GroupName and QCount are
        /// copied into the new QGroup.
        /// </summary>
        public QGroup getQGroup(string connectStr3, string QType)
        {
            QGroup qg = null;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr3))
            {
                // Open sits outside any try block, so a bad connection string or an unreachable
                // database throws straight to the caller.
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    // classNo is formatted into the SQL text, while QType goes through the
                    // positional ? placeholder. OLE DB binds by position, so the @QType name has
                    // no effect, and a null QType is sent as an empty string.
                    cmd.CommandText = string.Format("select * from dbo_QGroup where GroupID = {0} and QType = ?", this.classNo);
                    cmd.Parameters.AddWithValue("@QType", QType ?? string.Empty);
                    OleDbDataReader dReader = cmd.ExecuteReader();
                    if (dReader.HasRows)
                    {
                        // Only the first matching row is read; any further rows are ignored.
                        dReader.Read();
                        //创建
                        qg = new QGroup();
                        // Values pass through ToString and then Convert.ToInt16, so a null column
                        // (empty text) throws FormatException and a value above 32767 throws
                        // OverflowException, both reaching the caller.
                        qg.GroupID = Convert.ToInt16(dReader["GroupID"].ToString());
                        qg.GroupName = dReader["GroupName"].ToString();
                        qg.QCount = Convert.ToInt16(dReader["QCount"].ToString());
                    }
                    dReader.Close();
                }
            }
            return qg;
        }

        /// <summary>
        /// Looks up the dbo_paper row whose paperID equals classNo and returns a Paper holding
        /// PaperID and QH, or null when no row exists.
        /// </summary>
        public Paper getPaper(string connectStr3)
        {
            Paper p = null;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr3))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    cmd.CommandText = string.Format("select * from dbo_paper where paperID = {0}", this.classNo);
                    OleDbDataReader dReader = cmd.ExecuteReader();
                    if (dReader.HasRows)
                    {
                        dReader.Read();
                        //创建
                        p = new Paper();
                        // paperID is narrowed to a short the same way as in getQGroup, while QH is
                        // copied as text and becomes an empty string if the column is null.
                        p.PaperID = Convert.ToInt16(dReader["paperID"].ToString());
                        p.QH = dReader["QH"].ToString();
                    }
                    dReader.Close();
                }
            }
            return p;
        }

        /// <summary>
        /// Returns the QDescription of the QType row with a matching QTypeID, or an empty string
        /// when there is none.
        /// </summary>
        public string getQTypeInfo(string connectStr3, string QType)
        {
            string info = string.Empty;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr3))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    // The QType argument is inserted unquoted, so it must be text the query
                    // accepts as a QTypeID value; for example "3" produces QTypeID=3.
                    cmd.CommandText = string.Format("select QDescription from QType where QTypeID={0}",QType);
                    OleDbDataReader dReader = cmd.ExecuteReader();
                    if (dReader.HasRows)
                    {
                        dReader.Read();
                        info = dReader["QDescription"].ToString();
                    }
                    dReader.Close();
                }
            }
            return info;
        }

        /// <summary>
        /// Builds a progress string for this plan item, choosing a log table from classType and a
        /// key from classNo. MSKT reads audiolog by audioID, the FZQ cases read GroupTestLog by
        /// groupID filtered by examMode KS or XL, and TTKS and TTXL read ExamLog by PaperID. Every
        /// case counts matching rows first and returns the not-studied text when there are none;
        /// otherwise it sums the durations.
        /// </summary>
        public string getPlanDetailStatus(string connectStr)
        {
            string status = string.Empty;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    // All six FZQ…KS cases run identical SQL, as do the six FZQ…XL cases; the
                    // digit in the name does not change the query. A classType without the KS or
                    // XL suffix, or any other unlisted string, matches no case, and the method
                    // returns an empty string after opening the connection.
                    switch (classType)
                    { 
                        case "MSKT":
                            {
                                // Counting first means the duration sum below runs only when at
                                // least one log row exists for the key.
                                cmd.CommandText = string.Format("select count(*) from audiolog where audioID = {0}", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    // With no log rows, the text says the unit has not been
                                    // studied or practised.
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    // endeddate - startedDate is a difference in days, and
                                    // multiplying by 86400 turns each row's difference into
                                    // seconds before the sum.
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from audiolog where audioID = {0}", this.classNo);
                                    // The summed seconds are converted to an int, so the minute
                                    // and second split below works on whole numbers.
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    // Splits total seconds into minutes and remaining seconds; for
                                    // example, sc = 125 gives 125 / 60 = 2 and 125 % 60 = 5, which
                                    // reads 共学习了2分5秒.
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ1KS":
                            {
                                // The examMode 'KS' filter keeps these rows apart from the 'XL'
                                // rows that the FZQ…XL cases count for the same group.
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'KS'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    // This sum uses the same key and mode as the count above, so
                                    // it covers exactly the rows just counted.
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ2KS":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'KS'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ3KS":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'KS'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ4KS":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'KS'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ5KS":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'KS'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ6KS":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'KS'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'KS'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ1XL":
                            {
                                // Same steps as the KS cases above, except that rows are filtered
                                // by examMode 'XL'.
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'XL'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'XL'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ2XL":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'XL'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'XL'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ3XL":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'XL'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'XL'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ4XL":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'XL'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'XL'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ5XL":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'XL'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'XL'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "FZQ6XL":
                            {
                                cmd.CommandText = string.Format("select count(*) from GroupTestLog where groupID = {0} and examMode = 'XL'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from GroupTestLog where GroupID = {0} and examMode = 'XL'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "TTKS":
                            {
                                // TTKS and TTXL key on PaperID in ExamLog instead of on a group,
                                // and are again split by examMode.
                                cmd.CommandText = string.Format("select count(*) from ExamLog where PaperID = {0} and examMode = 'KS'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from examLog where paperID = {0} and examMode = 'KS'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                        case "TTXL":
                            {
                                cmd.CommandText = string.Format("select count(*) from ExamLog where PaperID = {0} and examMode = 'XL'", this.classNo);
                                int count = Convert.ToInt32(cmd.ExecuteScalar());
                                if (count == 0)
                                {
                                    status = string.Format("未学习/练习过该单元");
                                }
                                else
                                {
                                    cmd.CommandText = string.Format("SELECT sum((endeddate - startedDate)*86400) from examLog where PaperID = {0} and examMode = 'XL'", this.classNo);
                                    int sc = Convert.ToInt32(cmd.ExecuteScalar());
                                    status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                                }
                            }
                            break;
                    }
                }
            }
            return status;
        }
    }

    /// <summary>
    /// 名师课堂
    /// </summary>
    public class Audio
    {
        /// <summary>
        /// audioID is the key getAudioStatus uses against audiolog; the catalog, KM and SC members
        /// are stored values that no method here reads.
        /// </summary>
        private int audioid_f;

        /// <summary>
        /// 录音ID
        /// </summary>
        public int audioID
        {
            get { return audioid_f; }
            set { audioid_f = value; } 
        }

        private string catalog1_f;

        /// <summary>
        /// 一级目录
        /// </summary>
        public string catalog1
        {
            get { return catalog1_f; }
            set { catalog1_f = value; }
        }

        private string catalog2_f;

        /// <summary>
        /// 二级目录
        /// </summary>
        public string catalog2
        {
            get { return catalog2_f; }
            set { catalog2_f = value; }
        }

        private string km_f;

        /// <summary>
        /// 科目
        /// </summary>
        public string KM
        {
            get { return km_f; }
            set { km_f = value; }
        }

        /// <summary>
        /// getAudioStatus works out its own duration from audiolog and neither reads nor writes SC.
        /// </summary>
        private string sc_f;

        /// <summary>
        /// 学习时长
        /// </summary>
        public string SC
        {
            get { return sc_f; }
            set { sc_f = value; }
        }
        /// <summary>
        /// Produces the same not-studied or total-time text as the MSKT case of
        /// getPlanDetailStatus, keyed by audioID. It measures each row with datediff in seconds
        /// instead of day arithmetic. Any exception from the two queries is swallowed, so the
        /// method then returns an empty string.
        /// </summary>
        public string getAudioStatus(string connectStr)
        {
            string status = string.Empty;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    try
                    {
                        // The lookup spans every audiolog row for this lesson, so repeated
                        // sessions add up in the sum below.
                        cmd.CommandText = string.Format("select count(*) from audiolog where audioID = {0}", this.audioID.ToString());
                        int count = Convert.ToInt32(cmd.ExecuteScalar());
                        if (count == 0)
                        {
                            status = string.Format("未学习/练习过该单元");
                        }
                        else
                        {
                            // datediff('s', start, end) gives whole seconds for each row; for
                            // example, rows of 90 and 35 seconds sum to 125 and display as 2分5秒.
                            cmd.CommandText = string.Format("SELECT sum(datediff('s',starteddate,endeddate)) from audiolog where audioID = {0}", this.audioID.ToString());
                            int sc = Convert.ToInt32(cmd.ExecuteScalar());
                            status = string.Format("共学习了{0}分{1}秒", (sc / 60).ToString(), (sc % 60).ToString());
                        }
                    }
                    catch (Exception) { };
                }
            }
            return status;
        }
    }

    /// <summary>
    /// 转换信息
    /// </summary>
    public class transitInfo
    {
        /// <summary>
        /// transType records which transit page this object describes; nothing here ties it to the
        /// two counters below.
        /// </summary>
        private transitType transit_t_F;

        /// <summary>
        /// 转换的类型
        /// </summary>
        public transitType transType
        {
            get { return transit_t_F; }
            set { transit_t_F = value; }
        }

        /// <summary>
        /// The two counters are stored independently, and the class does not require the remaining
        /// count to stay at or below xxjhDays.
        /// </summary>
        private int XXJHDays_F;

        /// <summary>
        /// 先学计划可以转换的题数
        /// </summary>
        public int xxjhDays
        {
            get { return XXJHDays_F; }
            set { XXJHDays_F = value; }
        }

        private int XXJHRDays_F;

        /// <summary>
        /// 先学计划剩余转换的题数
        /// </summary>
        public int xxjhRemainDays
        {
            get { return XXJHRDays_F; }
            set { XXJHRDays_F = value; }
        }
    }

    /// <summary>
    /// 文件版本的属性
    /// </summary>
    public class FileVersionDetail
    {
        /// <summary>
        /// All five members are stored as strings with no parsing or validation, including fileSize
        /// and fileVersion.
        /// </summary>
        private string FileName_f;

        /// <summary>
        /// 文件名称
        /// </summary>
        public string fileName
        {
            get { return FileName_f; }
            set { FileName_f = value; }
        }

        private string FileVersion_f;

        /// <summary>
        /// 文件版本
        /// </summary>
        public string fileVersion
        {
            get { return FileVersion_f; }
            set { FileVersion_f = value; }
        }

        private string JobType_f;

        /// <summary>
        /// 执行类型
        /// </summary>
        public string jobType
        {
            get { return JobType_f; }
            set { JobType_f = value; }
        }

        private string fileSize_f;

        /// <summary>
        /// 文件大小
        /// </summary>
        public string fileSize
        {
            get { return fileSize_f; }
            set { fileSize_f = value; }
        }

        private string URL_f;

        /// <summary>
        /// 文件下载URL
        /// </summary>
        public string URL 
        {
            get {return URL_f;}
            set{URL_f=value;}
        }
    }

    /// <summary>
    /// 每次做题的记录
    /// </summary>
    public class Record
    {
        /// <summary>
        /// id is the testID looked up in the log tables. tp selects the table in getStatus,
        /// getClassIDAndExamMode and getExamMode, and is matched case-sensitively against audiolog,
        /// examlog or grouptestlog.
        /// </summary>
        private int id_F;
        private string tp_F;
        private string status_F;
        private string startedDate_F;
        private string sc_F;
        /// <summary>
        /// 记录的编号
        /// </summary>
        public int id
        {
            get { return id_F; }
            set { id_F = value; }
        }

        /// <summary>
        /// 记录类型
        /// </summary>
        public string tp
        {
            get { return tp_F; }
            set { tp_F = value; }
        }

        /// <summary>
        /// 记录状态
        /// </summary>
        public string status
        {
            get { return status_F; }
            set { status_F = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string startedDate
        {
            get { return startedDate_F; }
            set { startedDate_F = value; }
        }

        /// <summary>
        /// 学习时长
        /// </summary>
        public string sc
        {
            get { return sc_F; }
            set { sc_F = value; }
        }
        /// <summary>
        /// 获取状态
        /// </summary>
        /// <param name="connectStr">数据库连接字符串</param>
        public string getStatus(string connectStr)
        {
            // These locals shadow the status and sc properties of the same names, so getStatus
            // returns its text without storing anything on the record.
            string status = string.Empty;
            int sc = 0;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    // A tp that is not one of the three handled names leaves the result as an
                    // empty string.
                    switch (this.tp)
                    { 
                        case "audiolog":
                            try
                            {
                                // Joins audio to read km for the message, and datediff gives this
                                // single test's length in whole seconds.
                                cmd.CommandText = string.Format("select datediff('s',starteddate,endeddate) as sc ,audio.km from audiolog inner join audio on audiolog.audioid = audio.audioid where testid = {0}", this.id.ToString());
                                OleDbDataReader dReader = cmd.ExecuteReader();
                                if (dReader.HasRows)
                                {
                                    dReader.Read();
                                    // Convert.ToInt16 throws for an empty sc (a null end date) or
                                    // for more than 32767 seconds; the catch then turns either
                                    // case into 未知.
                                    sc = Convert.ToInt16(dReader["sc"].ToString());

                                    // For example, sc = 754 gives 754 / 60 = 12 minutes and 754 %
                                    // 60 = 34 seconds.
                                    status = string.Format("学习名师课堂{0}，时长：{1}分{2}秒", dReader["km"].ToString(), (sc / 60).ToString(), (sc % 60).ToString());
                                    dReader.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                status = "未知";
                            }
                            break;
                        case "examlog":
                            try
                            {
                                // Joins dbo_paper to get qh, and also returns exammode and score,
                                // which select and fill the wording below.
                                cmd.CommandText = string.Format("SELECT datediff('s',starteddate,endeddate) AS sc, dbo_paper.qh,examlog.exammode,examlog.score "
                                    +" FROM examlog INNER JOIN dbo_paper ON examlog.paperID=dbo_paper.paperID "
                                    +" WHERE testid={0}",this.id.ToString());
                                OleDbDataReader dReader = cmd.ExecuteReader();
                                if (dReader.HasRows)
                                {
                                    dReader.Read();
                                    sc = Convert.ToInt16(dReader["sc"].ToString());
                                    
                                    // examMode picks the wording: KS describes an exam and
                                    // includes the score, XL describes practice without a score,
                                    // and any other value leaves the result empty.
                                    switch (dReader["examMode"].ToString())
                                    { 
                                        case "KS":
                                            status = string.Format("对{0}进行考试，时长：{1}分{2}秒，成绩：{3}分", dReader["qh"].ToString(), (sc / 60).ToString(), (sc % 60).ToString(), dReader["score"].ToString());
                                            break;
                                        case "XL":
                                            status = string.Format("对{0}进行练习，时长：{1}分{2}秒", dReader["qh"].ToString(), (sc / 60).ToString(), (sc % 60).ToString());
                                            break;
                                    }                                    
                                    dReader.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                status = "未知";
                            }
                            break;
                        case "grouptestlog":
                            // Exceptions in this case are caught without setting status, so a
                            // failure returns an empty string instead of 未知.
                            try
                            {
                                // Joins dbo_QGroup for the group name and matches qtype on
                                // qtypeName to get qtitle, so a log row whose group has no
                                // matching qtype returns no row.
                                cmd.CommandText = string.Format("SELECT datediff('s',starteddate,endeddate) AS sc, dbo_QGroup.GroupName,exammode,score,qtype,qtype.qtitle "
                                    + " FROM Grouptestlog INNER JOIN dbo_QGroup ON Grouptestlog.groupID=dbo_QGroup.groupid,qtype "
                                    + " WHERE qtype.qtypeName = dbo_QGroup.qtype and testid={0}", this.id.ToString());
                                OleDbDataReader dReader = cmd.ExecuteReader();
                                if (dReader.HasRows)
                                {
                                    dReader.Read();
                                    sc = Convert.ToInt16(dReader["sc"].ToString());

                                    switch (dReader["examMode"].ToString())
                                    {
                                        case "KS":
                                            status = string.Format("对{0}{1}进行考试，时长：{2}分{3}秒，成绩：{4}分", dReader["qtitle"].ToString(), dReader["GroupName"].ToString(), (sc / 60).ToString(), (sc % 60).ToString(), dReader["score"].ToString());
                                            break;
                                        case "XL":
                                            status = string.Format("对{0}{1}进行练习，时长：{2}分{3}秒", dReader["qtitle"].ToString(), dReader["GroupName"].ToString(), (sc / 60).ToString(), (sc % 60).ToString());
                                            break;
                                    }
                                    
                                    dReader.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                            break; 

                    }                        
                }
            }
            return status;
        }

        /// <summary>
        /// 获取课程编号及类型
        /// </summary>
        public int getClassID(string connectStr)
        {
            // Returns the audioID of the audiolog row for this test id, whatever tp is: 0 when no
            // row matches, and 1 when the query or the Int16 conversion throws.
            int classID = 0;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    try
                    {
                        // This query always reads audiolog, so the result reflects only audiolog
                        // rows with this testID.
                        cmd.CommandText = string.Format("select * from audiolog where testID = {0}", this.id.ToString());
                        OleDbDataReader dReader = cmd.ExecuteReader();
                        if (dReader.HasRows)
                        {
                            dReader.Read();
                            classID = Convert.ToInt16(dReader["audioID"].ToString());
                        }
                        dReader.Close();
                    }
                    catch (Exception ex)
                    {
                        classID = 1;
                    }
                }
            }
            return classID;
        }

        /// <summary>
        /// 获取培训类型及培训内容
        /// </summary>
        /// <param name="connectStr">数据库连接字符串</param>
        public string getClassIDAndExamMode(string connectStr)
        {
            // Returns "mode|id"; for example, an examlog row with examMode KS and PaperID 7 gives
            // "KS|7". A missing row, or a tp other than examlog or grouptestlog, gives "|", and an
            // exception gives "XL|1".
            string classType = string.Empty;
            string classID = string.Empty;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    switch (this.tp)
                    { 
                        case "examlog":
                            try
                            {
                                cmd.CommandText = string.Format("select * from examlog where testID = {0}", this.id.ToString());
                                OleDbDataReader dReader = cmd.ExecuteReader();
                                if (dReader.HasRows)
                                {
                                    dReader.Read();
                                    // An empty examMode column is read as XL, the mode whose
                                    // status text describes practice.
                                    classType = dReader["examMode"].ToString()=="" ?"XL":dReader["examMode"].ToString();
                                    // For examlog the id part is the PaperID, while for
                                    // grouptestlog it is the GroupID, so callers need tp to know
                                    // which one they received.
                                    classID = dReader["PaperID"].ToString();
                                }
                                dReader.Close();
                            }
                            catch(Exception ex)
                            {
                                classType = "XL";
                                classID = "1";
                            }
                            break;
                        case "grouptestlog":
                            try
                            {
                                cmd.CommandText = string.Format("select * from grouptestlog where testID = {0}", this.id.ToString());
                                OleDbDataReader dReader = cmd.ExecuteReader();
                                if (dReader.HasRows)
                                {
                                    dReader.Read();
                                    classType = dReader["examMode"].ToString() == "" ? "XL" : dReader["examMode"].ToString();
                                    classID = dReader["GroupID"].ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                classType = "XL";
                                classID = "1";
                            }
                            break;

                    }
                }
            }
            return string.Format("{0}|{1}", classType, classID);
        }

        public string getExamMode(string connectStr)
        {
            // Uses the same lookup as getClassIDAndExamMode but returns only the mode. An empty
            // column or an exception yields XL, and a missing row or an unhandled tp yields an
            // empty string.
            string examMode = string.Empty;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    switch (this.tp)
                    {
                        case "examlog":
                            try
                            {
                                cmd.CommandText = string.Format("select * from examlog where testID = {0}", this.id.ToString());
                                OleDbDataReader dReader = cmd.ExecuteReader();
                                if (dReader.HasRows)
                                {
                                    dReader.Read();
                                    examMode = dReader["examMode"].ToString() == "" ? "XL" : dReader["examMode"].ToString();
                                }
                                dReader.Close();
                            }
                            catch (Exception ex)
                            {
                                examMode = "XL";
                            }
                            break;
                        case "grouptestlog":
                            try
                            {
                                cmd.CommandText = string.Format("select * from grouptestlog where testID = {0}", this.id.ToString());
                                OleDbDataReader dReader = cmd.ExecuteReader();
                                if (dReader.HasRows)
                                {
                                    dReader.Read();
                                    examMode = dReader["examMode"].ToString() == "" ? "XL" : dReader["examMode"].ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                examMode = "XL";
                            }
                            break;

                    }
                }
            }
            return examMode;
        }

        /// <summary>
        /// 获取分组对象
        /// </summary>
        /// <param name="connectStr">数据库连接字符串</param>
        public QGroup getQGroup(string connectStr)
        {
            // Finds the group used by this test through GroupTestLog. The IN subquery accepts
            // several log rows, only the first dbo_QGroup row is read, and the result is null when
            // the test has no group log.
            QGroup qg = null;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    cmd.CommandText = string.Format("select * from dbo_QGroup where groupID in(select groupID from GroupTestLog where testID = {0})", this.id.ToString());
                    OleDbDataReader dReader = cmd.ExecuteReader();
                    if (dReader.HasRows)
                    {
                        dReader.Read();
                        //创建
                        qg = new QGroup();
                        qg.GroupID = Convert.ToInt16(dReader["GroupID"].ToString());
                        qg.GroupName = dReader["GroupName"].ToString();
                        qg.QCount = Convert.ToInt16(dReader["QCount"].ToString());
                    }
                    dReader.Close();
                }
            }
            return qg;
        }

        /// <summary>
        /// 获取试卷对象
        /// </summary>
        public Paper getPaper(string connectStr)
        {
            Paper p = null;
            using (OleDbConnection conn1 = new OleDbConnection(connectStr))
            {
                conn1.Open();
                using (OleDbCommand cmd = conn1.CreateCommand())
                {
                    // The = subquery expects a single examlog row for this testID; the matching
                    // paper becomes a Paper holding PaperID and QH, or null when none is found.
                    cmd.CommandText = string.Format("select * from dbo_paper where paperID = (select paperID from examlog where testID = {0})", this.id.ToString());
                    OleDbDataReader dReader = cmd.ExecuteReader();
                    if (dReader.HasRows)
                    {
                        dReader.Read();
                        //创建
                        p = new Paper();
                        p.PaperID = Convert.ToInt16(dReader["paperID"].ToString());
                        p.QH = dReader["QH"].ToString();
                    }
                    dReader.Close();
                }
            }
            return p;
        }
    }

    /// <summary>
    /// Holds one memo tied to a question through qType and qID, plus the time it was added; it has
    /// no database logic of its own.
    /// </summary>
    public class Memo
    {
        private int memoIDF;
        private string qTypeF;
        private int qIDF;
        private string MemoF;
        private DateTime addDateF;
        public int memoID
        { 
            get{return memoIDF;}
            set{memoIDF=value;}
        }

        public string qType
        {
            get{return qTypeF;}
            set{qTypeF=value;}
        }

        public int qID
        {
            get { return qIDF; }
            set { qIDF = value; }
        }

        public string memo
        {
            get { return MemoF; }
            set { MemoF = value; }
        }

        public DateTime addDate
        {
            get { return addDateF; }
            set { addDateF = value; }
        }

    }

    /// <summary>
    /// 问题类型
    /// </summary>
    public enum ChoiceType
    { 
        gkdy,
        wcjz
    }

    /// <summary>
    /// 考试类型
    /// </summary>
    public enum ExamMode
    { 
        /// <summary>
        /// XL is also the value the Record methods fall back to when the examMode column is empty
        /// or their query throws.
        /// </summary>
        XL,
        KS
    }

    /// <summary>
    /// 考试类型
    /// </summary>
    public enum PaperType
    { 
        zt,
        moniti
    }

    /// <summary>
    /// 计划类型
    /// </summary>
    public enum PlanClassType
    { 
        /// <summary>
        /// getPlanDetailStatus compares the string classType, not this enum. It matches MSKT, TTKS
        /// and TTXL by name, but the FZQ names only with KS or XL appended.
        /// </summary>
        MSKT,
        FZQ1,
        FZQ2,
        FZQ3,
        FZQ4,
        FZQ5,
        FZQ6,
        TTKS,
        TTXL
    }

    /// <summary>
    /// 测试类型
    /// </summary>
    public enum TestMode
    { 
        newdo,
        redo,
        review
    }

    /// <summary>
    /// 转换页面的类型
    /// </summary>
    public enum transitType
    { 
        /// <summary>
        /// transitInfo.transType holds one of these values.
        /// </summary>
        XXJH,
        DXXL,
        AudioCatalog,
        ZTCatalog,
        MNTCatalog,
        CLBQ
    }
}
