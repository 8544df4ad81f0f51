/*
 * Runs an update dialog. On load it reads the job type and service address from LocalConfig, asks
 * the web service for the file list, and fills lvUpdateList with each file whose local copy is
 * missing or differs. Each queued row carries its FileVersionDetail in Tag, and availableUpdate
 * counts the rows. Next starts DownUpdateFile on a background thread, which ends the running main
 * program, downloads each row into the update folder, copies it over the program directory and
 * records it through LocalConfig. InvalidateControl then leaves Finish, which starts the main
 * program, as the only enabled button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Threading;
using System.Diagnostics;
using System.Data;
using CommonLib;

namespace AutoUpdate
{
    public class Fmupdate : Form
    {
        private Button btnCancel;
        private Button btnNext;
        private Panel panel1;
        private Label label1;
        private GroupBox groupBox2;
        private ListView lvUpdateList;
        private ColumnHeader chFileName;
        private ColumnHeader chVersion;
        private ProgressBar pbDownFile;
        private Label lbState;
        private GroupBox groupBox1;
        private Button btnFinish;
        private ColumnHeader chjob;
        private ColumnHeader clmJD;
        private System.ComponentModel.IContainer components = null;
        private string updateUrl = string.Empty;//下载目录
        private string tempUpdatePath = string.Empty;//临时路径
        /// <summary>
        /// Number of rows queued during load; Next starts a download only when this is above zero.
        /// </summary>
        private int availableUpdate = 0;//可下载文件数
        /// <summary>
        /// Empty until DownUpdateFile sets it, and Finish is enabled only at the end of that
        /// method, so btnFinish_Click always has a name to start.
        /// </summary>
        string mainAppExe = "";
        /// <summary>
        /// Created in Fmupdate_Load and used again by DownUpdateFile to record each installed file.
        /// </summary>
        private LocalConfig localConfig;
        /// <summary>
        /// Holds the decrypted job type, replaced by a two-letter code when it matches one of the
        /// three known names; otherwise the decrypted text is kept as is.
        /// </summary>
        private string jobType = "";

        public Fmupdate()
        {
            this.InitializeComponent();
            // Turns off the cross-thread check so DownUpdateFile, running on a worker thread, can
            // set labels, the progress bar and list cells directly.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (availableUpdate > 0)
            {
                //开始下载文件
                btnNext.Enabled = false;
                Thread td = new Thread(DownUpdateFile);
                td.IsBackground = true;
                td.Start();
            }
            else
            {
                MessageBox.Show("没有可用的更新!", "自动更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        /// <summary>
        /// 检查有哪些文件可提供下载
        /// </summary>
        private void Fmupdate_Load(object sender, EventArgs e)
        {
            //创建临时目录
            try
            {
                // Downloads are staged in an update subfolder of the program directory; if it
                // cannot be created the form closes and no list is fetched.
                tempUpdatePath = Application.StartupPath + "\\update\\";
                if (!Directory.Exists(tempUpdatePath))
                {
                    Directory.CreateDirectory(tempUpdatePath);
                }
            }
            catch
            {
                MessageBox.Show("无法创建临时目录");
                this.Close();
                base.Dispose();
                return;
            }
            localConfig = new LocalConfig();
            jobType = localConfig.Decrypt(localConfig.GetJobType());
            // The stored service URL is decrypted and each "Splash" in it is turned into a slash
            // before it is given to WebService.
            String serviceUrl = localConfig.Decrypt(localConfig.GetServiceUrl()).Replace("Splash", @"/");

            // Maps the three known names to ZH, LG or WS; the result is sent to getFileVersion2
            // and matched against each row's jobType.
            switch (localConfig.Decrypt(localConfig.GetJobType()))
            {
                case "综合类":
                    jobType = "ZH";
                    break;
                case "理工类":
                    jobType = "LG";
                    break;
                case "卫生类":
                    jobType = "WS";
                    break;
                default:
                    break;
            }
            try
            {
                //新建web服务对象
                WebService ws  = new WebService(serviceUrl);
                //返回下载列表
                DataSet ds = ws.getFileVersion2(jobType);
                //构造一个FileVersionDetail集合
                List<FileVersionDetail> fileList = new List<FileVersionDetail>();
                // Only the first table is read, and each row must have fileName, Version, jobType
                // and URL columns.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    FileVersionDetail fv = new FileVersionDetail();
                    fv.fileName = dr["fileName"].ToString();
                    fv.fileVersion = dr["Version"].ToString();
                    fv.jobType = dr["jobType"].ToString();
                    fv.URL = dr["URL"].ToString();
                    fileList.Add(fv);
                }

                foreach (FileVersionDetail fv in fileList)
                {
                    //如果当前文件适合于当前job
                    if (fv.jobType.Equals("ALL") || fv.jobType == jobType)
                    {
                        //首先比较本地文件是否存在（在程序目录下）
                        string localPath = Path.Combine(Application.StartupPath, fv.fileName);
                        if (File.Exists(localPath))
                        {
                            //取到本地文件程序版本信息
                            FileInfo fif = new FileInfo(localPath);
                            // Only .exe and .dll files are compared by their embedded file
                            // version; other files are judged by localConfig.IsFileChanged.
                            if (fif.Extension.ToLower() == ".exe" || fif.Extension.ToLower() == ".dll")
                            {
                                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(localPath);
                                try
                                {
                                    if (fv.fileVersion != fvi.FileVersion)
                                    {
                                        //添加到ListView中
                                        string[] itemArray = { fv.fileName, fv.fileVersion, fv.jobType, "" };
                                        ListViewItem lvi = new ListViewItem(itemArray);
                                        lvi.Tag = fv;
                                        this.lvUpdateList.Items.Add(lvi);
                                        availableUpdate++;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                if (localConfig.IsFileChanged(fv))
                                {
                                    //添加到ListView中
                                    string[] itemArray = { fv.fileName, fv.fileVersion, fv.jobType, "" };
                                    ListViewItem lvi = new ListViewItem(itemArray);
                                    lvi.Tag = fv;
                                    this.lvUpdateList.Items.Add(lvi);
                                    availableUpdate++;
                                }
                            }
                        }
                        else
                        {
                            //添加到ListView中
                            string[] itemArray = { fv.fileName, fv.fileVersion, fv.jobType, "" };
                            ListViewItem lvi = new ListViewItem(itemArray);
                            lvi.Tag = fv;
                            this.lvUpdateList.Items.Add(lvi);
                            availableUpdate++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in fetching or reading the list lands here, and rows already added
                // stay in the list.
                MessageBox.Show("无法连接到服务器!");
            }
        }
        /// <summary>
        /// 如果点击取消，则继续执行主程序，不更新
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try {
                // Starts the main program with the noupdate argument, then closes this form and
                // ends the updater.
                Process.Start("SYLALIO_ENG.exe", "noupdate");
            }catch(Exception) 
            {
                MessageBox.Show("找不到职称英语考试学习软件主程序!");
            }
            this.Close();
            base.Dispose();
            Application.ExitThread();
            Application.Exit();
        }
        private void btnFinish_Click(object sender, EventArgs e)
        {
            //启动目标程序
            Process.Start(mainAppExe);
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// Runs on the worker thread started by btnNext_Click and handles rows in list order; a
        /// failed row shows a message and the loop moves on to the next.
        /// </summary>
        private void DownUpdateFile()
        {
            this.Cursor = Cursors.WaitCursor;
            mainAppExe = "SYLALIO_ENG.exe";
            //结束主程序
            Process[] ps = Process.GetProcesses();
            foreach (Process p in ps)
            {
                // Process names have no extension, so ".exe" is added before a case-insensitive
                // match; the main program is killed before its files are overwritten.
                if (p.ProcessName.ToLower() + ".exe" == mainAppExe.ToLower())
                {
                    for (int i = 0; i < p.Threads.Count; i++)
                        p.Threads[i].Dispose();
                    p.Kill();
                }
            }
            WebClient wc = new WebClient();
            for (int i = 0; i < lvUpdateList.Items.Count; i++)
            {
                FileVersionDetail fv = (FileVersionDetail)lvUpdateList.Items[i].Tag;
                String upFile = fv.fileName;
                string url = fv.URL;
                long mlen = 0;
                // A row whose file name would resolve outside either the update folder or the
                // program directory is skipped before any request is made.
                if (!IsInsideFolder(tempUpdatePath, upFile) || !IsInsideFolder(Application.StartupPath, upFile))
                {
                    MessageBox.Show(fv.fileName + "下载失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    continue;
                }
                try
                {
                    //创建WebRequest对象
                    WebRequest request = WebRequest.Create(url);
                    //响应文件下载请求
                    WebResponse response = request.GetResponse();
                    // ContentLength is -1 when the server sends no length.
                    mlen = response.ContentLength;
                    //获取响应流
                    Stream responseStream = response.GetResponseStream();
                    //服务器未给出长度时，先把整个响应读入内存
                    if (mlen < 0)
                    {
                        MemoryStream whole = new MemoryStream();
                        responseStream.CopyTo(whole);
                        responseStream.Close();
                        whole.Position = 0;
                        responseStream = whole;
                        // mlen now holds the real length, so the buffer and progress bar below are
                        // sized from it.
                        mlen = whole.Length;
                    }
                    lbState.Text = "正在下载更新文件,请稍后...";
                    pbDownFile.Value = 0;
                    // The bar restarts for each file and counts bytes, so its maximum is this
                    // file's length.
                    pbDownFile.Maximum = (int)mlen;
                    //创建文件下载缓冲区
                    byte[] bufferArray = new byte[mlen];
                    //需要读取的总字节数
                    int toRead = bufferArray.Length;
                    int readed = 0;
                    int l = 0;
                    // mlen does not change inside the loop; it only skips the loop for an empty
                    // body, and the loop ends when Read returns 0, once toRead reaches 0 or the
                    // stream ends.
                    while (mlen > 0)//循环下载
                    {
                        Application.DoEvents();
                        int n = responseStream.Read(bufferArray, readed, toRead);
                        if (n == 0) break;
                        readed += n;
                        toRead -= n;
                        pbDownFile.Value += n;
                        float K = readed / 1024f;
                        float total = bufferArray.Length / 1024f;
                        // Percent of this file read: e.g. 1024 of 3000 bytes gives 1.0 KB of 2.93
                        // KB, about 34%, shown in the fourth column.
                        int downLoadProg = Convert.ToInt32((K / total) * 100);
                        lvUpdateList.Items[i].SubItems[3].Text = downLoadProg.ToString() + "%";
                    }



                    string tempFile = tempUpdatePath + upFile;
                    // Creates any missing folders along the temp path, since upFile may name
                    // subfolders.
                    CreateDirectory(tempFile);
                    //写临时文件
                    FileStream localFile = new FileStream(tempFile, FileMode.Create, FileAccess.Write);
                    localFile.Write(bufferArray, 0, bufferArray.Length);
                    //关闭响应流，或称关闭下载
                    responseStream.Close();
                    localFile.Close();
                    FileInfo fl = new FileInfo(tempFile);
                    // The size of the written file is stored on fv before it is saved.
                    fv.fileSize = fl.Length.ToString();
                    //End本地准备工作
                    File.Copy(tempFile, Application.StartupPath + "//" + upFile, true);
                    File.Delete(tempFile);
                    localConfig.SaveFileVersion(fv);
                }
                catch (Exception e)
                {
                    MessageBox.Show(fv.fileName + "下载失败！" + e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            // Runs once every row has been tried, whether it succeeded or not.
            InvalidateControl();
            lbState.Text = "更新结束，请点完成按钮";
            this.Cursor = Cursors.Default;
           
        }
        /// <summary>
        /// Resolves relativePath against baseFolder and checks that the result still starts with
        /// the base; e.g. base C:\App and "..\x.dll" resolve to C:\x.dll and fail, a rooted
        /// D:\x.dll fails too, and a path that cannot be resolved returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string relativePath)
        {
            try
            {
                // The added separator stops a sibling such as C:\AppOld from passing as inside
                // C:\App.
                string root = Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(Path.Combine(root, relativePath));
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        //根据文件路径创建文件夹
        void CreateDirectory(string path)
        {
            if (!File.Exists(path))
            {
                string[] folders = path.Split('\\');
                string spath = string.Empty;
                for (int i = 0; i < folders.Length - 1; i++)
                {
                    spath = spath + folders[i].Trim() + "\\";
                    if (!Directory.Exists(spath))
                        Directory.CreateDirectory(spath);
                }
            }
        }

        /// <summary>
        /// Copies each file of sourcePath into objPath with overwrite, then recurses into each
        /// subfolder under the same name, creating target folders as needed.
        /// </summary>
        public void CopyFile(string sourcePath, string objPath)
        {
            if (!Directory.Exists(objPath))
            {
                Directory.CreateDirectory(objPath);
            }
            string[] files = Directory.GetFiles(sourcePath);
            for (int i = 0; i < files.Length; i++)
            {
                string[] fileParts = files[i].Split('\\');
                File.Copy(files[i], objPath + "\\" + fileParts[fileParts.Length - 1], true);
            }

            string[] directories = Directory.GetDirectories(sourcePath);
            for (int i = 0; i < directories.Length; i++)
            {
                string[] directoryParts = directories[i].Split('\\');
                CopyFile(directories[i], objPath + "\\" + directoryParts[directoryParts.Length - 1]);
            }
        }

        /// <summary>
        /// Leaves Finish as the only enabled button.
        /// </summary>
        private void InvalidateControl()
        {
            this.btnNext.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnFinish.Enabled = true;
        }
        #region 自动生成的代码



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; Finish starts disabled here, and the Load handler that fills the
        /// list is wired up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fmupdate));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pbDownFile = new System.Windows.Forms.ProgressBar();
            this.lbState = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvUpdateList = new System.Windows.Forms.ListView();
            this.chFileName = new System.Windows.Forms.ColumnHeader();
            this.chVersion = new System.Windows.Forms.ColumnHeader();
            this.chjob = new System.Windows.Forms.ColumnHeader();
            this.clmJD = new System.Windows.Forms.ColumnHeader();
            this.btnFinish = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(415, 338);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(243, 338);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 24);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "下一步(&N)>";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.pbDownFile);
            this.panel1.Controls.Add(this.lbState);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(12, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 310);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "以下为更新文件列表:";
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 308);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(483, 2);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // pbDownFile
            // 
            this.pbDownFile.Location = new System.Drawing.Point(7, 279);
            this.pbDownFile.Name = "pbDownFile";
            this.pbDownFile.Size = new System.Drawing.Size(471, 19);
            this.pbDownFile.TabIndex = 5;
            // 
            // lbState
            // 
            this.lbState.Location = new System.Drawing.Point(8, 257);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(240, 16);
            this.lbState.TabIndex = 4;
            this.lbState.Text = "点击“下一步”开始更新文件";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvUpdateList);
            this.groupBox1.Location = new System.Drawing.Point(7, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 216);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // lvUpdateList
            // 
            this.lvUpdateList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFileName,
            this.chVersion,
            this.chjob,
            this.clmJD});
            this.lvUpdateList.Location = new System.Drawing.Point(6, 15);
            this.lvUpdateList.Name = "lvUpdateList";
            this.lvUpdateList.Size = new System.Drawing.Size(461, 195);
            this.lvUpdateList.TabIndex = 6;
            this.lvUpdateList.UseCompatibleStateImageBehavior = false;
            this.lvUpdateList.View = System.Windows.Forms.View.Details;
            // 
            // chFileName
            // 
            this.chFileName.Text = "组件名";
            this.chFileName.Width = 150;
            // 
            // chVersion
            // 
            this.chVersion.Text = "版本号";
            this.chVersion.Width = 100;
            // 
            // chjob
            // 
            this.chjob.Text = "科目";
            this.chjob.Width = 100;
            // 
            // clmJD
            // 
            this.clmJD.Text = "进度";
            // 
            // btnFinish
            // 
            this.btnFinish.Enabled = false;
            this.btnFinish.Location = new System.Drawing.Point(329, 338);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(80, 24);
            this.btnFinish.TabIndex = 7;
            this.btnFinish.Text = "完成(&F)";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // Fmupdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(506, 382);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnFinish);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fmupdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动更新";
            this.Load += new System.EventHandler(this.Fmupdate_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
