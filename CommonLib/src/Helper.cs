/*
 * Static helpers shared by the forms: a placeholder HTML block, an HTML wrapper for explanation
 * text, an error message box, and three label markers that colour a choice label and append a tag
 * to its text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CommonLib
{
    public class Helper
    {

        public static string EmptyContent = "<div style='margin:10 auto;color:DarkGray;width:300px;'>点击查看解析来查看此题目的文字讲解<div>";

        public static void showErr(Exception err)
        {
            MessageBox.Show(err.Message);
        }

        public static string FormatJixi(string message)
        {
            return string.Format("<div style='margin:10 auto;color:black;width:100%;'>{0}<div>", message);
        }

        public static void setChoiceLabelError(Label lbl)
        {
            lbl.ForeColor = Color.Red;
            setChoiceLabel(lbl, "[×您的选择]");
        }

        public static void setChoiceLabelStandard(Label lbl)
        {
            lbl.ForeColor = Color.Green;
            setChoiceLabel(lbl, "[标准答案]");
        }

        public static void setChoiceLabelRight(Label lbl)
        {
            lbl.ForeColor = Color.Green;
            setChoiceLabel(lbl, "[√选择正确]");
        }

        private static void setChoiceLabel(Label lbl, string addition)
        {
            // The marker is appended only when the text does not already contain it, so repeated
            // calls leave one copy, though a label can still collect different markers.
            if (lbl.Text.IndexOf(addition) < 0)
            {
                lbl.Text += addition;
            }
        }

    }
}
