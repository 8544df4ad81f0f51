// Stand-in for the vendor's update server, which cannot be had. A small HttpListener program that
// answers the SOAP call getFileVersion2 of the updater from the files of a folder, and serves
// those files by GET. The folder holds one sub-folder per job type (ALL, ZH, LG, WS); a file's
// name is its path inside that sub-folder, which is where the updater puts it in its own folder.
// Usage: mono UpdateServer.exe http://127.0.0.1:8765/ FOLDER
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace UpdateServer
{
    public static class Server
    {
        public static void Main(string[] args)
        {
            Start(args[0], args[1]);
            Console.WriteLine("update server on " + args[0] + " serving " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on the prefix (such as http://127.0.0.1:8765/) and answers in the background.
        /// </summary>
        public static HttpListener Start(string prefix, string folder)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            string root = Path.GetFullPath(folder);
            Thread t = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    try { Answer(ctx, prefix, root); }
                    catch (Exception) { ctx.Response.StatusCode = 500; }
                    ctx.Response.Close();
                }
            });
            t.IsBackground = true;
            t.Start();
            return listener;
        }

        static void Answer(HttpListenerContext ctx, string prefix, string root)
        {
            HttpListenerResponse res = ctx.Response;
            if (ctx.Request.HttpMethod == "GET")
            {
                string rel = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath.TrimStart('/'));
                string file = Path.GetFullPath(Path.Combine(root, rel));
                if (!file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file))
                {
                    res.StatusCode = 404;
                    return;
                }
                byte[] data = File.ReadAllBytes(file);
                res.ContentLength64 = data.Length;
                res.OutputStream.Write(data, 0, data.Length);
                return;
            }
            XmlDocument request = new XmlDocument();
            request.Load(ctx.Request.InputStream);
            if (request.GetElementsByTagName("getFileVersion2", "http://tempuri.org/").Count == 0)
            {
                res.StatusCode = 400;
                return;
            }
            byte[] body = Encoding.UTF8.GetBytes(Envelope(FileList(prefix, root)));
            res.ContentType = "text/xml; charset=utf-8";
            res.ContentLength64 = body.Length;
            res.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// Every file of every job folder: its name inside the job folder, its version, the job
        /// type and the address it is served from.
        /// </summary>
        static DataSet FileList(string prefix, string root)
        {
            DataTable table = new DataTable("FileVersion");
            table.Columns.Add("fileName");
            table.Columns.Add("Version");
            table.Columns.Add("jobType");
            table.Columns.Add("URL");
            foreach (string jobDir in Directory.GetDirectories(root))
            {
                string jobType = Path.GetFileName(jobDir);
                foreach (string file in Directory.GetFiles(jobDir, "*", SearchOption.AllDirectories))
                {
                    string name = file.Substring(jobDir.Length + 1).Replace('\\', '/');
                    table.Rows.Add(name, Version(file), jobType, prefix + Uri.EscapeUriString(jobType + "/" + name));
                }
            }
            DataSet ds = new DataSet("FileVersions");
            ds.Tables.Add(table);
            return ds;
        }

        // A program's own file version; for other files the first eight hex digits of their MD5.
        static string Version(string file)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (ext == ".exe" || ext == ".dll")
            {
                return FileVersionInfo.GetVersionInfo(file).FileVersion;
            }
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(file)), 0, 4).Replace("-", "");
            }
        }

        static string Envelope(DataSet ds)
        {
            StringWriter w = new StringWriter();
            XmlWriter x = XmlWriter.Create(w, new XmlWriterSettings { OmitXmlDeclaration = true });
            x.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
            x.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
            x.WriteStartElement("getFileVersion2Response", "http://tempuri.org/");
            x.WriteStartElement("getFileVersion2Result", "http://tempuri.org/");
            ds.WriteXmlSchema(x);
            ds.WriteXml(x, XmlWriteMode.DiffGram);
            x.WriteEndElement();
            x.WriteEndElement();
            x.WriteEndElement();
            x.WriteEndElement();
            x.Flush();
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + w.ToString();
        }
    }
}
