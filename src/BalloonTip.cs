/*
 * Shows a balloon message titled RenamePro for 3000 ms through one static tray icon that every
 * call shares and makes visible.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenamePro
{
    public class BalloonTip
    {
        static NotifyIcon Notify = new NotifyIcon { Icon = SystemIcons.Application };

        // Hiện thông báo dạng bong bóng
        public static void Show(string Text, ToolTipIcon Icon)
        {
            Notify.Visible = true;
            Notify.ShowBalloonTip(3000, "RenamePro", Text, Icon);
        }
    }
}
