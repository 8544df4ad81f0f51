/*
 * Reads and updates AutoUpdate.ini beside the executable. read parses the file into a
 * name-to-value map, which the getters and IsFileChanged query. SaveFileVersion rewrites the file
 * so that each downloaded file has one version record. Every call goes back to disk, so nothing is
 * cached, and every method but Decrypt throws if the file is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CommonLib;

namespace AutoUpdate
{
    /// <summary>
    /// 本地配置：程序目录下的 AutoUpdate.ini，每行“名称=值”，分号开头的行为注释。
    /// JobType 为科目，ServiceUrl 为更新服务地址；“File:文件名=版本|大小”记录已下载的文件。
    /// </summary>
    public class LocalConfig
    {
        private readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoUpdate.ini");

        private Dictionary<string, string> read()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                // Skips lines starting with ';' and lines with no name before the '='. A repeated
                // name keeps its last value.
                if (i > 0 && !line.StartsWith(";"))
                {
                    values[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
            return values;
        }

        public string GetJobType()
        {
            // Indexing throws KeyNotFoundException when the key is absent, as it does for
            // ServiceUrl below.
            return read()["JobType"];
        }

        public string GetServiceUrl()
        {
            return read()["ServiceUrl"];
        }

        /// <summary>
        /// 配置中的值不加密存放，原样返回
        /// </summary>
        public string Decrypt(string value)
        {
            return value;
        }

        /// <summary>
        /// 没有下载记录，或记录的版本与服务器上的不同时为 true
        /// </summary>
        public bool IsFileChanged(FileVersionDetail fv)
        {
            string saved;
            // Only the part before '|' is compared. For "File:a.dll=2.1|5120" the saved version is
            // "2.1", so a size change alone does not count as a change.
            return !read().TryGetValue("File:" + fv.fileName, out saved) || saved.Split('|')[0] != fv.fileVersion;
        }

        /// <summary>
        /// 记录下载文件的名称、版本和大小
        /// </summary>
        public void SaveFileVersion(FileVersionDetail fv)
        {
            List<string> lines = new List<string>(File.ReadAllLines(path, Encoding.UTF8));
            // Drops any earlier record for this file, so the appended line is the only one for it.
            lines.RemoveAll(l => l.StartsWith("File:" + fv.fileName + "="));
            lines.Add(string.Format("File:{0}={1}|{2}", fv.fileName, fv.fileVersion, fv.fileSize));
            // Writes UTF-8 without a byte-order mark.
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
