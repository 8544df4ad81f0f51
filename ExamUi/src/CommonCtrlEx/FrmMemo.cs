/*
 * Modal note editor for one question. Load fills the text box from currentQ, and Save or Delete
 * runs its handler against connectStr. The button's DialogResult then closes the form as Yes or
 * No.
 */
using System;
using System.Windows.Forms;
using CommonLib;

namespace CommonCtrlEx
{
    /// <summary>
    /// 题目笔记：保存返回 Yes，删除返回 No，取消返回 Cancel
    /// </summary>
    public class FrmMemo : dlgBase
    {
        private TextBox txtMemo;

        public string connectStr { get; set; }

        /// <summary>
        /// Must be set together with connectStr before the form is shown, because Load calls into
        /// it at once.
        /// </summary>
        public QInTest currentQ { get; set; }

        public FrmMemo()
        {
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.txtMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.panel7.Controls.Add(this.txtMemo);
            this.ClientSize = new System.Drawing.Size(400, 260);
            this.Text = "笔记";
            this.lblTitle.Text = "我的笔记";
            // Offsets of 90, 175 and 260 from the right edge put Cancel rightmost, then Delete,
            // then Save. They are 85 px apart for 75 px buttons.
            this.CancelButton = AddButton("取消", DialogResult.Cancel, 90);
            AddButton("删除", DialogResult.No, 175).Click += new EventHandler(this.btnDelete_Click);
            this.AcceptButton = AddButton("保存", DialogResult.Yes, 260);
            ((Button)this.AcceptButton).Click += new EventHandler(this.btnSave_Click);
            this.Load += new EventHandler(this.FrmMemo_Load);
        }

        private void FrmMemo_Load(object sender, EventArgs e)
        {
            txtMemo.Text = currentQ.getMemo(connectStr);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            currentQ.setMemo(connectStr, txtMemo.Text);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            currentQ.delMemo(connectStr);
        }
    }
}
