/*
 * MessageDialog with an added Cancel button, and a title that sets both the label and the window
 * caption.
 */
using System.Windows.Forms;

namespace CommonCtrlEx
{
    /// <summary>
    /// 确认对话框：“确定”返回 OK，“取消”返回 Cancel
    /// </summary>
    public class ConfirmDialog : MessageDialog
    {
        public ConfirmDialog()
        {
            this.Text = "确认";
            // Cancel takes the slot 90 px from the right that OK already holds, so OK is then
            // moved 85 px left.
            this.CancelButton = AddButton("取消", DialogResult.Cancel, 90);
            ((Button)this.AcceptButton).Left -= 85;
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; this.Text = value; }
        }
    }
}
