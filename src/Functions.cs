using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;

namespace RenamePro
{
    public class Functions
    {
        /// <summary>
        /// A fixed vi-VN culture keeps title casing independent of the machine's current culture.
        /// </summary>
        static CultureInfo Cul = new CultureInfo("vi-VN");

        // Kiểm tra dữ liệu đầu vào
        public static bool CheckTextBox(TextBox textBox, string ControlName, bool Checked)
        {
            bool Result = true;
            // When Checked is false, the box is not validated and the result is true.
            if (Checked == true)
            {
                // Only an exactly empty string fails the check. Text made only of spaces passes.
                if (textBox.Text.Equals(""))
                {
                    BalloonTip.Show(ControlName + " không được để trống!", ToolTipIcon.Error);
                    textBox.Focus();
                    textBox.ReadOnly = false;
                    Result = false;
                }
                else
                {
                    Result = true;
                }
            }
            return Result;
        }
        /// Ghi Config
        internal static void WriteConfig(string KeyName, string Value)
        {
            Registry.SetValue(Infomation.RegistryKey, KeyName, Value);
        }
        /// Đọc Config
        internal static string GetConfig(string KeyName, string DefaultValue)
        {
            // Registry.GetValue returns DefaultValue when the value name is missing, but null when
            // the key itself is missing, so DefaultValue is used then too.
            return (Registry.GetValue(Infomation.RegistryKey, KeyName, DefaultValue) ?? DefaultValue).ToString();
        }

        // Mở Dialog chọn thư mục đích.
        public static string ShowDialog()
        {
            FolderBrowserDialog Open = new FolderBrowserDialog();
            // Lấy thư mục gần đây nhất
            Open.SelectedPath = GetConfig("LastPath", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            // On cancel, no folder is saved and an empty string is returned.
            if (Open.ShowDialog() != DialogResult.OK)
            {
                return "";
            }
            // Lưu thư mục gần đây nhất
            WriteConfig("LastPath", Open.SelectedPath);
            return Open.SelectedPath;
        }

        private static string Replace(string str)
        {
            string Result = "";
            // Each letter in s maps to the letter at the same index in r, so the two arrays must
            // stay equal in length and aligned. Only lowercase forms are listed; an uppercase
            // letter is matched by its lowercase form and stays uppercase, so "Đường" becomes
            // "Duong".
            char[] s = new char[]
            			    {
            			        'đ',
            			        'á','à','ạ','ả','ã','ă','ắ','ằ','ẳ','ặ','ẵ','â','ấ','ầ','ậ','ẫ','ẩ',
            			        'ó','ọ','ò','õ','ỏ','ô','ồ','ố','ổ','ỗ','ộ','ơ','ở','ờ','ớ','ỡ','ợ',
            			        'è','é','ẻ','ẽ','ẹ','ê','ế','ề','ể','ễ','ệ',
            			        'ú','ù','ủ','ũ','ụ','ư','ứ','ừ','ử','ữ','ự',
            			        'ì','í','ỉ','ĩ','ị',
            			        'ý','ỳ','ỷ','ỹ','ỵ'
            			    };
            char[] r = new char[]
            			    {
            			        'd',
            			        'a','a','a','a','a','a','a','a','a','a','a','a','a','a','a','a','a',
            			        'o','o','o','o','o','o','o','o','o','o','o','o','o','o','o','o','o',
            			        'e','e','e','e','e','e','e','e','e','e','e',
            			        'u','u','u','u','u','u','u','u','u','u','u',
            			        'i','i','i','i','i',
            			        'y','y','y','y','y'
            			    };
            // Characters not in s are copied unchanged, so digits, spaces and unaccented letters
            // pass through.
            for (int i = 0; i < str.Length; i++)
            {
                Char c = str[i];
                Char Lower = Char.ToLower(c);
                for (int j = 0; j < s.Length; j++)
                {
                    if (s[j] == Lower)
                    {
                        c = Char.IsUpper(c) ? Char.ToUpper(r[j]) : r[j];
                        break;
                    }
                }
                Result += c.ToString();
            }
            return Result;
        }

        /// <summary>
        /// Xử lý dữ liệu file: viết hoa chữ cái đầu tên các file trong thư mục KHÔNG có dấu tiếng Việt
        /// </summary>
        /// <param name="Folder">Thư mục</param>
        /// <returns>True/False</returns>
        public static bool RenamePro(string Folder)
        {
            bool Result = false;
            DirectoryInfo Folders = new DirectoryInfo(Folder);
            foreach (FileInfo File in Folders.GetFiles())
            {
                // Attributes.ToString() yields flag names such as "Hidden, Archive", so any file
                // carrying the Hidden flag is skipped and keeps its name.
                if (File.Attributes.ToString().ToLower().IndexOf("hidden") == -1)
                {
                    string Extension = File.Extension;
                    string FileName = "";
                    // The name is split at the last dot, so "báo cáo.tar.gz" keeps "báo cáo.tar"
                    // as the base and ".gz" as Extension.
                    if (File.Name.IndexOf(".") != -1)
                    {
                        FileName = File.Name.Substring(0, File.Name.LastIndexOf("."));
                    }
                    else
                    {
                        FileName = File.Name;
                    }

                    // With vi-VN casing, "my file" becomes "My File". Words already written in all
                    // capitals are left unchanged.
                    FileName = Cul.TextInfo.ToTitleCase(FileName);
                    string SourcePath = Folder + "\\" + File.Name;
                    string DestPath = Folder + "\\" + FileName + Extension;

                    try
                    {
                        // IOException, including the one thrown when the destination already exists,
                        // and UnauthorizedAccessException are caught. Each catch overwrites
                        // Message.Error, so only the last failure is kept.
                        System.IO.File.Move(SourcePath, DestPath);
                        Result = true;
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                    {
                        Message.Error = e.Message;
                    }
                }
            }
            // The method returns true whether or not any move succeeded. Failures are reported
            // only through Message.Error.
            Result = true;
            return Result;
        }

        /// <summary>
        /// Xử lý dữ liệu file: Bỏ dấu trong tên các file và viết hoa chữ cái hoặc không
        /// </summary>
        /// <param name="Folder">Thư mục</param>
        /// <param name="TitleCase">True -> Bắt đầu = chữ HOA, false -> Bắt đầu = chữ thường</param>
        /// <returns>True/False</returns>
        public static bool RenamePro(string Folder, bool TitleCase)
        {
            bool Result = false;
            DirectoryInfo Folders = new DirectoryInfo(Folder);
            foreach (FileInfo File in Folders.GetFiles())
            {
                if (File.Attributes.ToString().ToLower().IndexOf("hidden") == -1)
                {
                    string Extension = File.Extension;
                    string FileName = "";
                    if (File.Name.IndexOf(".") != -1)
                    {
                        FileName = File.Name.Substring(0, File.Name.LastIndexOf("."));
                    }
                    else
                    {
                        FileName = File.Name;
                    }

                    FileName = Replace(FileName);

                    if (TitleCase)
                    {
                        FileName = Cul.TextInfo.ToTitleCase(FileName);
                    }

                    string SourcePath = Folder + "\\" + File.Name;
                    string DestPath = Folder + "\\" + FileName + Extension;

                    try
                    {
                        System.IO.File.Move(SourcePath, DestPath);
                        Result = true;
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                    {
                        Message.Error = e.Message;
                    }
                }
            }
            Result = true;
            return Result;
        }

        /// <summary>
        /// Xử lý dữ liệu file: Thay thế kí tự trong tên các file và viết hoa chữ cái hoặc không
        /// </summary>
        /// <param name="Folder">Thư mục</param>
        /// <param name="charSource">Kí tự cần thay thế</param>
        /// <param name="charDest">Kí tự được thay thế</param>
        /// <param name="TitleCase">True -> Bắt đầu = chữ HOA, false -> Bắt đầu = chữ thường</param>
        /// <returns>True/False</returns>
        public static bool RenamePro(string Folder, string charSource, string charDest, bool TitleCase)
        {
            bool Result = false;
            DirectoryInfo Folders = new DirectoryInfo(Folder);
            foreach (FileInfo File in Folders.GetFiles())
            {
                if (File.Attributes.ToString().ToLower().IndexOf("hidden") == -1)
                {
                    string Extension = File.Extension;
                    string FileName = "";
                    if (File.Name.IndexOf(".") != -1)
                    {
                        FileName = File.Name.Substring(0, File.Name.LastIndexOf("."));
                    }
                    else
                    {
                        FileName = File.Name;
                    }

                    // Tokens are split on spaces and replaced in order. Empty tokens, from an empty
                    // charSource or a leading, trailing or doubled space, are skipped.
                    foreach (string texts in charSource.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        FileName = FileName.Replace(texts, charDest);
                    }

                    if (TitleCase)
                    {
                        FileName = Cul.TextInfo.ToTitleCase(FileName);
                    }

                    string SourcePath = Folder + "\\" + File.Name;
                    string DestPath = Folder + "\\" + FileName + Extension;

                    try
                    {
                        System.IO.File.Move(SourcePath, DestPath);
                        Result = true;
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                    {
                        Message.Error = e.Message;
                    }
                }
            }
            Result = true;
            return Result;
        }

        /// <summary>
        /// Xử lý dữ liệu file: Bỏ dấu + Thay thế kí tự trong tên các file và viết hoa chữ cái hoặc không
        /// </summary>
        /// <param name="Folder">Thư mục</param>
        /// <param name="charSource">Kí tự cần thay thế</param>
        /// <param name="charDest">Kí tự được thay thế</param>
        /// <param name="TitleCase">True -> Bắt đầu = chữ HOA, false -> Bắt đầu = chữ thường</param>
        /// <returns>True/False</returns>
        public static bool RenamePro(string Folder, bool Unicode, string charSource, string charDest, bool TitleCase)
        {
            bool Result = false;
            DirectoryInfo Folders = new DirectoryInfo(Folder);
            foreach (FileInfo File in Folders.GetFiles())
            {
                if (File.Attributes.ToString().ToLower().IndexOf("hidden") == -1)
                {
                    string Extension = File.Extension;
                    string FileName = "";
                    if (File.Name.IndexOf(".") != -1)
                    {
                        FileName = File.Name.Substring(0, File.Name.LastIndexOf("."));
                    }
                    else
                    {
                        FileName = File.Name;
                    }

                    // Replacement runs before accent stripping, so tokens in charSource must be
                    // spelled with the accents the original names contain.
                    foreach (string texts in charSource.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        FileName = FileName.Replace(texts, charDest);
                    }

                    FileName = Replace(FileName);

                    if (TitleCase)
                    {
                        FileName = Cul.TextInfo.ToTitleCase(FileName);
                    }

                    string SourcePath = Folder + "\\" + File.Name;
                    string DestPath = Folder + "\\" + FileName + Extension;

                    try
                    {
                        System.IO.File.Move(SourcePath, DestPath);
                        Result = true;
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                    {
                        Message.Error = e.Message;
                    }
                }
            }
            Result = true;
            return Result;
        }

        /// <summary>
        /// Xử lý dữ liệu file: Đánh lại số thứ tự cho các file
        /// </summary>
        /// <param name="Folder">Thư mục</param>
        /// <param name="FileName">Tên thay đổi</param>
        /// <param name="NumStart">Số bắt đầu thay cho tên file</param>
        /// <param name="TitleCase">Chữ đầu viết hoa?</param>
        /// <returns>True/False</returns>
        public static bool RenamePro(string Folder, string FileName, decimal NumStart, bool TitleCase)
        {
            bool Result = false;
            DirectoryInfo Folders = new DirectoryInfo(Folder);
            foreach (FileInfo File in Folders.GetFiles())
            {
                if (File.Attributes.ToString().ToLower().IndexOf("hidden") == -1)
                {
                    string Extension = File.Extension;
                    // With FileName "photo" and NumStart 1, the first file becomes "photo 1" plus
                    // its own extension, then "photo 2".
                    string NewFileName = FileName + " " + NumStart.ToString();
                    if (TitleCase)
                    {
                        // Title casing runs after the number is appended, so "photo 1" becomes
                        // "Photo 1".
                        NewFileName = Cul.TextInfo.ToTitleCase(NewFileName);
                    }

                    string SourcePath = Folder + "\\" + File.Name;
                    string DestPath = Folder + "\\" + NewFileName + Extension;

                    try
                    {
                        System.IO.File.Move(SourcePath, DestPath);
                        Result = true;
                        // The counter advances only after a successful move, so a failed file does
                        // not use up a number. Files are numbered in GetFiles order, which is not
                        // guaranteed to be sorted.
                        NumStart++;
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                    {
                        Message.Error = e.Message;
                    }
                }
            }
            Result = true;
            return Result;
        }
    }
}
