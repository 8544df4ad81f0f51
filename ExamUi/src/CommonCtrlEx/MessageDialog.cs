/*
 * Base message box: a fixed label in the content panel and an OK button. OK is also the accept
 * button, so Enter closes the dialog with OK.
 */
using System.Windows.Forms;

namespace CommonCtrlEx
{
    /// <summary>
    /// 消息对话框：显示一条消息和“确定”按钮
    /// </summary>
    public class MessageDialog : dlgBase
    {
        protected Label lblMessage;

        public MessageDialog()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblMessage.Location = new System.Drawing.Point(20, 10);
            this.lblMessage.Size = new System.Drawing.Size(260, 90);
            this.panel7.Controls.Add(this.lblMessage);
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Text = "提示";
            // OK sits 90 px from the right edge of the button strip; ConfirmDialog moves it left
            // when adding Cancel.
            this.AcceptButton = AddButton("确定", DialogResult.OK, 90);
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// 消息区宽度
        /// </summary>
        public int lblWidth
        {
            get { return lblMessage.Width; }
            // Only the label is resized; the dialog keeps the ClientSize set in the constructor,
            // so text beyond it is cut off.
            set { lblMessage.Width = value; }
        }

        /// <summary>
        /// 消息区高度
        /// </summary>
        public int lblHeight
        {
            get { return lblMessage.Height; }
            set { lblMessage.Height = value; }
        }
    }
}
