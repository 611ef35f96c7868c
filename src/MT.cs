/*
 * Shows modal message boxes with one OK button: Ok uses the information icon and the 提示 title, and
 * Error uses the error icon and the 错误 title.
 */
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 消息提示框
    /// </summary>
    public static class MT
    {
        public static void Ok(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Error(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
