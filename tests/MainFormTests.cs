/*
 * Drives MainForm through its internal controls as a user would, then checks the folder on disk
 * after btnRename is clicked. One test runs accent stripping, replacement and title case together.
 * The other checks that a required but empty token box leaves the files untouched.
 */
using Xunit;

namespace RenamePro.Tests
{
    // The form is shown because PerformClick clicks only a button that can be selected.
    public class MainFormTests
    {
        [Fact]
        public void RenameButtonRunsTheCheckedOptions()
        {
            string Folder = FunctionsTests.NewFolder("bản_sao đường.txt");
            using (MainForm Form = new MainForm())
            {
                Form.txtFolder.Text = Folder;
                Form.chkUnicode.Checked = true;
                Form.chkReplace.Checked = true;
                Form.txtSource.Text = "bản_sao";
                Form.txtDest.Text = "anh";
                Form.chkTitleCase.Checked = true;
                Form.Show();
                Form.btnRename.PerformClick();
            }
            // Checked after the using block, since PerformClick runs btnRename_Click synchronously
            // before it returns.
            Assert.Equal(new[] { "Anh Duong.txt" }, FunctionsTests.Names(Folder));
        }

        [Fact]
        public void EmptyTokensBoxStopsTheRename()
        {
            string Folder = FunctionsTests.NewFolder("my file.txt");
            using (MainForm Form = new MainForm())
            {
                Form.txtFolder.Text = Folder;
                Form.chkReplace.Checked = true;
                Form.Show();
                Form.btnRename.PerformClick();
            }
            Assert.Equal(new[] { "my file.txt" }, FunctionsTests.Names(Folder));
        }
    }
}
