/*
 * Exercises Functions on real temporary folders. Each test builds a folder of empty files with
 * NewFolder, runs one RenamePro overload and compares the sorted names from Names with the
 * expected ones. Other tests cover how CheckTextBox treats a read-only box and a value round trip
 * through the RenamePro registry key under the current user.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// Message.Error and the registry key are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenamePro.Tests
{
    public class FunctionsTests
    {
        // Makes a temporary folder holding empty files with the given names.
        internal static string NewFolder(params string[] Names)
        {
            // A random file name under the temp path gives each call a folder of its own.
            string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Folder);
            foreach (string Name in Names)
            {
                File.WriteAllText(Path.Combine(Folder, Name), "");
            }
            return Folder;
        }

        internal static string[] Names(string Folder)
        {
            // Ordinal sorting makes the order independent of culture and of the file system's
            // listing, so whole arrays can be compared.
            return Directory.GetFiles(Folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void TitleCasesNames()
        {
            string Folder = NewFolder("my file.txt");
            // With no option given, each word is still title-cased and the extension is left as it
            // is.
            Assert.True(Functions.RenamePro(Folder));
            Assert.Equal(new[] { "My File.txt" }, Names(Folder));
        }

        [Fact]
        public void HiddenFilesKeepTheirNames()
        {
            string Folder = NewFolder(".my file.txt");
            // A name starting with a dot is expected to stay unchanged, even though it contains
            // the token my.
            Functions.RenamePro(Folder, "my", "your", true);
            Assert.Equal(new[] { ".my file.txt" }, Names(Folder));
        }

        [Fact]
        public void StripsAccentsWithAndWithoutTitleCase()
        {
            string Plain = NewFolder("đường phố ở hà nội.txt");
            string Titled = NewFolder("đường phố ở hà nội.txt");
            string Upper = NewFolder("ĐƯỜNG Phố.txt");
            Functions.RenamePro(Plain, false);
            Functions.RenamePro(Titled, true);
            // Upper shows that stripping accents keeps the existing case: passing false does not
            // lower ĐƯỜNG.
            Functions.RenamePro(Upper, false);
            Assert.Equal(new[] { "duong pho o ha noi.txt" }, Names(Plain));
            Assert.Equal(new[] { "Duong Pho O Ha Noi.txt" }, Names(Titled));
            Assert.Equal(new[] { "DUONG Pho.txt" }, Names(Upper));
        }

        [Fact]
        public void ReplacesEachSpaceSeparatedToken()
        {
            string Folder = NewFolder("my_file-copy.txt");
            string Spaced = NewFolder("my_file-copy.txt");
            // The tokens _ and -copy each become one space, so my_file-copy gives my file plus a
            // trailing space before .txt.
            Functions.RenamePro(Folder, "_ -copy", " ", false);
            // Leading, trailing and doubled spaces give empty tokens, which are skipped.
            Functions.RenamePro(Spaced, " _  -copy ", " ", false);
            Assert.Equal(new[] { "my file .txt" }, Names(Folder));
            Assert.Equal(new[] { "my file .txt" }, Names(Spaced));
        }

        [Fact]
        public void ReplacesBeforeStrippingAccents()
        {
            string Folder = NewFolder("bản_sao đường.txt");
            // The token bản_sao matches only while its accent is there, so replacement must run
            // before stripping; the doubled trailing space adds only empty tokens.
            Functions.RenamePro(Folder, true, "bản_sao  ", "anh", true);
            Assert.Equal(new[] { "Anh Duong.txt" }, Names(Folder));
        }

        [Fact]
        public void RenumbersFromTheStartKeepingEachExtension()
        {
            string Folder = NewFolder("a.txt", "b.jpg", "c.txt");
            Functions.RenamePro(Folder, "ảnh", 5, true);
            string[] Result = Names(Folder);
            // Which file gets which number is not checked, so stems and extensions are compared as
            // sorted lists; starting at 5 with three files gives 5, 6 and 7.
            Assert.Equal(new[] { "Ảnh 5", "Ảnh 6", "Ảnh 7" }, Result.Select(Path.GetFileNameWithoutExtension).OrderBy(n => n));
            Assert.Equal(new[] { ".jpg", ".txt", ".txt" }, Result.Select(Path.GetExtension).OrderBy(n => n));
        }

        [Fact]
        public void FailedMoveKeepsItsMessageAndItsNumber()
        {
            // "name 1.txt" is a folder, so moving a file there fails; a failed move must not use up
            // the number, so the next file fails on the same name too.
            string Folder = NewFolder("a.txt", "b.txt");
            Directory.CreateDirectory(Path.Combine(Folder, "name 1.txt"));
            // Message.Error keeps its value between calls, so it is cleared first, as
            // btnRename_Click also does.
            Message.Error = "";
            // RenamePro still returns true when a move fails, and the failure shows only in
            // Message.Error.
            Assert.True(Functions.RenamePro(Folder, "name", 1, false));
            Assert.Equal(new[] { "a.txt", "b.txt" }, Names(Folder));
            Assert.NotEqual("", Message.Error);
        }

        [Fact]
        public void CheckTextBoxRejectsAnEmptyBoxOnlyWhenChecked()
        {
            TextBox Box = new TextBox { ReadOnly = true };
            Assert.True(Functions.CheckTextBox(Box, "Thư mục", false));
            Assert.True(Box.ReadOnly);
            // An empty box fails only when required, and a failed check also clears ReadOnly.
            Assert.False(Functions.CheckTextBox(Box, "Thư mục", true));
            Assert.False(Box.ReadOnly);
            Box.Text = "x";
            Assert.True(Functions.CheckTextBox(Box, "Thư mục", true));
        }

        [Fact]
        public void ConfigRemembersValuesAndFallsBackToTheDefault()
        {
            Functions.WriteConfig("TestPath", "/tmp/a b");
            try
            {
                Assert.Equal("/tmp/a b", Functions.GetConfig("TestPath", "x"));
                Assert.Equal("x", Functions.GetConfig("NoSuchName", "x"));
            }
            finally
            {
                // Deleted in finally, so a failed assertion still leaves no TestPath value behind.
                Registry.CurrentUser.OpenSubKey("Software\\RenamePro", true).DeleteValue("TestPath");
            }
        }
    }
}
