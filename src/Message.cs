namespace RenamePro
{
    public class Message
    {
        // Lỗi đổi tên gần nhất, để cửa sổ chính hiển thị
        public static string Error = "";
    }
}
