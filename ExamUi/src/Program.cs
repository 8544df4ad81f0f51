/*
 * Starts the Windows Forms app with visual styles and default GDI text rendering, and runs
 * MainForm on a single-threaded apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ExamUI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。自动更新程序以参数 noupdate 启动本程序。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
