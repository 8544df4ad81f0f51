/*
 * Shows a modal MessageDialog whose caption replaces the default "提示", and returns after the user
 * closes it.
 */
namespace CommonCtrlEx
{
    public static class utilities
    {
        /// <summary>
        /// 以指定标题显示一条消息
        /// </summary>
        public static void showMessage(string title, string message)
        {
            MessageDialog dlg = new MessageDialog();
            dlg.Text = title;
            dlg.message = message;
            dlg.ShowDialog();
        }
    }
}
