// Stand-in for the vendor's CSharpWin skin controls, which no registry serves: plain WinForms
// controls with the members the program sets. ListViewEx draws its rows itself (the program sets
// OwnerDraw), in the two alternating row colours, the selected row highlighted.
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin
{
    public class ButtonEx : Button
    {
        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    public class RadioButtonEx : RadioButton
    {
        public Color BaseColor { get; set; }
    }

    public class ListViewEx : ListView
    {
        public Color RowBackColor1 { get; set; }
        public Color RowBackColor2 { get; set; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            bool selected = e.Item.Selected;
            Color back = selected ? SystemColors.Highlight : (e.ItemIndex % 2 == 0 ? RowBackColor1 : RowBackColor2);
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, e.Bounds, selected ? SystemColors.HighlightText : ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}
