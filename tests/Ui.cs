/*
 * Show resets Answer and Dialogs and starts the timer, so a test that needs another answer must
 * set Answer after showing its screen.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CommonLib;

namespace Tests
{
    /// <summary>
    /// Hosts the program's controls in a shown form, as the program does, and reaches their
    /// designer fields. Every modal dialog that opens meanwhile is answered with Answer and its
    /// message kept in Dialogs.
    /// </summary>
    public static class Ui
    {
        public static DialogResult Answer = DialogResult.OK;
        public static readonly List<string> Dialogs = new List<string>();
        static readonly Timer answering = new Timer { Interval = 50 };

        static Ui()
        {
            // The tick also runs while a modal dialog's own message loop pumps. Each tick records
            // at most one modal form, and setting its DialogResult closes it with Answer.
            answering.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        CommonCtrlEx.MessageDialog m = f as CommonCtrlEx.MessageDialog;
                        Dialogs.Add(m != null ? m.message : f.Text);
                        f.DialogResult = Answer;
                        break;
                    }
                }
            };
        }

        public static Panel Show(Control c)
        {
            Answer = DialogResult.OK;
            Dialogs.Clear();
            answering.Start();
            Form form = new Form { Width = 1000, Height = 700 };
            Panel p = new Panel { Dock = DockStyle.Fill };
            form.Controls.Add(p);
            p.Controls.Add(c);
            c.Dock = DockStyle.Fill;
            form.Show();
            Application.DoEvents();
            return p;
        }

        public static T Get<T>(object o, string field)
        {
            // Walks up the base types because GetField never returns private fields declared on a
            // base class, where inherited designer fields live.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        public static void Click(object o, string field)
        {
            // Calls the protected OnClick directly, so any control can be clicked, and a
            // RadioButton with AutoCheck becomes checked as on a user click. DoEvents then runs
            // the messages the handlers queued.
            Get<Control>(o, field).GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(o, field), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static string Text(object o, string field)
        {
            return Get<Control>(o, field).Text;
        }

        public static Paper LoadPaper(TestDb db)
        {
            // classNo 1 picks the paper, and initPaperParts fills the PaperParts that the tests
            // index by section.
            Paper paper = new PlanDetail { classNo = 1 }.getPaper(db.ConnectStr);
            paper.initPaperParts(db.ConnectStr);
            return paper;
        }
    }
}
