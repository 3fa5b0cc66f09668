namespace RenamePro
{
    public class Infomation
    {
        // Khóa Registry lưu cấu hình chương trình
        public const string RegistryKey = "HKEY_CURRENT_USER\\Software\\RenamePro";
    }
}
