/*
 * Base for the modal dialogs. It has a bold title strip on top, a button strip docked at the
 * bottom and a content panel filling the rest. The border is fixed and the dialog is centred on
 * its parent. Subclasses put their controls into panel7 and call AddButton. AddButton places each
 * button by its distance from the strip's right edge.
 */
using System.Windows.Forms;

namespace CommonCtrlEx
{
    /// <summary>
    /// 对话框基类：上方标题，中间内容区 panel7，下方按钮区 panel6
    /// </summary>
    public class dlgBase : Form
    {
        protected Panel panel6;
        protected Panel panel7;
        protected Label lblTitle;

        public dlgBase()
        {
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            // Layout is held until all docking is set. ResumeLayout(false) then does not force a
            // layout pass.
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(300, 45);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(300, 25);
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dlgBase
            // 
            this.Controls.Add(this.panel7);
            // panel7 was added first, so docking places the title and this strip before panel7
            // fills the space left.
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 在按钮区右侧添加一个按钮
        /// </summary>
        protected Button AddButton(string text, DialogResult result, int right)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.DialogResult = result;
            btn.Size = new System.Drawing.Size(75, 28);
            btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // With a 300 px strip and right = 90, the button spans x 210 to 285. The Top|Right
            // anchor keeps that gap when the strip is resized later.
            btn.Location = new System.Drawing.Point(this.panel6.Width - right, 8);
            this.panel6.Controls.Add(btn);
            return btn;
        }
    }
}
