/*
 * Runs the updater's web service client, its settings file and its update form against a local
 * HTTP server serving a sample folder. xUnit makes a new instance per test, so the constructor
 * starts the server, writes AutoUpdate.ini and clears downloads before each test, and Dispose
 * stops the server and clears them again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using AutoUpdate;
using Xunit;
using FileVersionDetail = CommonLib.FileVersionDetail;

namespace Tests
{
    /// <summary>
    /// The updater against the update server stand-in on 127.0.0.1, serving its sample folder
    /// (ALL/readme.txt, ZH/zh_notes.txt, LG/lg_notes.txt); the settings say 综合类 (ZH).
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        const string Prefix = "http://127.0.0.1:18765/";
        readonly HttpListener server;
        static readonly string Ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoUpdate.ini");
        static readonly string[] Served = { "readme.txt", "zh_notes.txt", "lg_notes.txt" };

        public UpdaterTests()
        {
            server = UpdateServer.Server.Start(Prefix, Path.Combine(TestDb.Root(), "stubs/UpdateServer/files"));
            File.WriteAllText(Ini,
                "JobType=综合类\nServiceUrl=" + (Prefix + "UpdateService.asmx").Replace("/", "Splash") + "\n");
            // The updater keeps its files beside the program, which for a test is the test host's
            // folder, whatever folder it is started from.
            Environment.CurrentDirectory = Path.GetTempPath();
            Clean();
        }

        public void Dispose()
        {
            server.Close();
            Clean();
        }

        static void Clean()
        {
            // Deletes each served file from the program folder, then the whole update folder;
            // File.Delete is silent when a file is absent.
            foreach (string f in Served) File.Delete(Path.Combine(Application.StartupPath, f));
            if (Directory.Exists(Application.StartupPath + "\\update\\")) Directory.Delete(Application.StartupPath + "\\update\\", true);
        }

        [Fact]
        public void TheServiceListsTheFolderFilesWithVersionsAndAddresses()
        {
            // All three folder files come back, each with its folder as jobType, and the rows are
            // sorted so the check does not depend on their order.
            DataTable files = new WebService(Prefix + "UpdateService.asmx").getFileVersion2("ZH").Tables[0];
            Assert.Equal(new[] { "ALL readme.txt", "LG lg_notes.txt", "ZH zh_notes.txt" },
                files.Rows.Cast<DataRow>().Select(r => r["jobType"] + " " + r["fileName"]).OrderBy(s => s).ToArray());
            DataRow zh = files.Rows.Cast<DataRow>().Single(r => (string)r["jobType"] == "ZH");
            // URL is the prefix, the folder and the file name; Version is eight upper-case hex
            // digits.
            Assert.Equal(Prefix + "ZH/zh_notes.txt", zh["URL"]);
            Assert.Matches("^[0-9A-F]{8}$", (string)zh["Version"]);
        }

        [Fact]
        public void AFileCountsAsChangedUntilItsVersionIsSaved()
        {
            LocalConfig config = new LocalConfig();
            FileVersionDetail fv = new FileVersionDetail { fileName = "readme.txt", fileVersion = "1", fileSize = "37" };
            // A file counts as changed until its version is saved. Saving again rewrites the same
            // File: line rather than adding one, and a new version makes the file changed again.
            Assert.True(config.IsFileChanged(fv));
            config.SaveFileVersion(fv);
            Assert.False(config.IsFileChanged(fv));
            config.SaveFileVersion(fv);
            Assert.Equal(1, File.ReadAllLines(Ini).Count(l => l.StartsWith("File:readme.txt=")));
            fv.fileVersion = "2";
            Assert.True(config.IsFileChanged(fv));
            Assert.Equal("综合类", config.Decrypt(config.GetJobType()));
        }

        static Fmupdate Open(out ListView list)
        {
            Fmupdate form = new Fmupdate();
            form.Show();
            Application.DoEvents();
            list = Ui.Get<ListView>(form, "lvUpdateList");
            return form;
        }

        static void WaitAndClose(Fmupdate form)
        {
            // Pumps messages until the finish button is enabled, with a 20-second limit in case it
            // never is.
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!Ui.Get<Button>(form, "btnFinish").Enabled && DateTime.Now < until) Application.DoEvents();
            form.Close();
        }

        [Fact]
        public void TheUpdaterListsItsJobsChangedFilesAndDownloadsThem()
        {
            ListView list;
            Fmupdate form = Open(out list);
            // Only the ALL and ZH files are listed, matching the job type in the settings.
            Assert.Equal(new[] { "readme.txt", "zh_notes.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray());

            // A longer file left in the temporary folder by an earlier run
            File.WriteAllText(Application.StartupPath + "\\update\\readme.txt", new string('x', 200));
            // The write above succeeds only because the form had already made the update folder.
            // The result must be the served text, not the longer leftover.
            Ui.Click(form, "btnNext");
            Assert.False(Ui.Get<Button>(form, "btnNext").Enabled);
            WaitAndClose(form);
            Assert.Equal("本次更新修正了若干问题。\n", File.ReadAllText(Path.Combine(Application.StartupPath, "readme.txt")));
            // zh_notes.txt has its version saved and the LG file is not fetched, so a second open
            // lists nothing.
            Assert.Contains("File:zh_notes.txt=", File.ReadAllText(Ini));
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "lg_notes.txt")));

            Open(out list).Close();
            Assert.Empty(list.Items);
        }

        [Fact]
        public void AFileServedWithoutALengthIsDownloadedWhole()
        {
            // This listener answers one request with chunked encoding, so the response has no
            // Content-Length and the download must read to the end of the stream.
            HttpListener chunked = new HttpListener();
            chunked.Prefixes.Add("http://127.0.0.1:18766/");
            chunked.Start();
            chunked.BeginGetContext(r =>
            {
                HttpListenerResponse answer = chunked.EndGetContext(r).Response;
                answer.SendChunked = true;
                byte[] text = System.Text.Encoding.UTF8.GetBytes("sent in chunks");
                answer.OutputStream.Write(text, 0, text.Length);
                answer.Close();
            }, null);
            ListView list;
            Fmupdate form = Open(out list);
            // Only readme.txt is left in the list, and the URL in its Tag points at the chunked
            // listener.
            list.Items.Remove(list.Items.Cast<ListViewItem>().Single(i => i.Text == "zh_notes.txt"));
            ((FileVersionDetail)list.Items[0].Tag).URL = "http://127.0.0.1:18766/readme.txt";

            Ui.Click(form, "btnNext");
            WaitAndClose(form);
            chunked.Close();
            Assert.Equal("sent in chunks", File.ReadAllText(Path.Combine(Application.StartupPath, "readme.txt")));
        }
    }
}
