/*
 * Lets the user pick a folder and rename its files with one of five Functions.RenamePro overloads,
 * chosen from the checked options. btnRename_Click always checks the folder box. It checks the
 * token and new-name boxes only when their options are checked. It then clears the shared
 * Message.Error before renaming, so the balloon reports either that error or success.
 */
using System;
using System.Windows.Forms;

namespace RenamePro
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        // Chọn thư mục cần đổi tên
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Khi bấm Hủy, giữ thư mục đang chọn
            string Folder = Functions.ShowDialog();
            if (Folder != "")
            {
                txtFolder.Text = Folder;
            }
        }

        // Đổi tên các file theo tùy chọn
        private void btnRename_Click(object sender, EventArgs e)
        {
            if (!Functions.CheckTextBox(txtFolder, "Thư mục", true)
                || !Functions.CheckTextBox(txtSource, "Chuỗi cần thay", chkReplace.Checked)
                || !Functions.CheckTextBox(txtFileName, "Tên mới", chkNumber.Checked))
            {
                return;
            }

            Message.Error = "";
            bool Result;
            // Numbering takes priority: when chkNumber is checked, the accent and replace options
            // are ignored and only chkTitleCase is passed on.
            if (chkNumber.Checked)
            {
                Result = Functions.RenamePro(txtFolder.Text, txtFileName.Text, numStart.Value, chkTitleCase.Checked);
            }
            else if (chkUnicode.Checked && chkReplace.Checked)
            {
                Result = Functions.RenamePro(txtFolder.Text, true, txtSource.Text, txtDest.Text, chkTitleCase.Checked);
            }
            else if (chkReplace.Checked)
            {
                Result = Functions.RenamePro(txtFolder.Text, txtSource.Text, txtDest.Text, chkTitleCase.Checked);
            }
            else if (chkUnicode.Checked)
            {
                Result = Functions.RenamePro(txtFolder.Text, chkTitleCase.Checked);
            }
            else
            {
                Result = Functions.RenamePro(txtFolder.Text);
            }

            // A false result shows no balloon at all, while a true result can still carry per-file
            // errors in Message.Error.
            if (Result)
            {
                if (Message.Error != "")
                {
                    BalloonTip.Show(Message.Error, ToolTipIcon.Error);
                }
                else
                {
                    BalloonTip.Show("Đã đổi tên xong!", ToolTipIcon.Info);
                }
            }
        }
    }
}
