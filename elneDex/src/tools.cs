using System.Security.Cryptography;
using System.Text;

namespace elneDex
{
    /// <summary>Helpers for the portal login: the maker's safeMe and the MD5 of the password.</summary>
    public static class tools
    {
        public static string safeMe(string text)
        {
            return Garsalia.Utilities.webTools.safeMe(text ?? "");
        }

        /// <summary>MD5 of the UTF-8 text as 32 lowercase hex digits.</summary>
        public static string GetMD5Hash(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
