using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;

namespace Garsalia.Utilities
{
    /// <summary>
    /// Talks to the vendor's web interface (<see cref="uri"/>): getStr fetches the session string,
    /// readData posts a request together with it. Also small text helpers for the callers' data.
    /// </summary>
    public static class webTools
    {
        /// <summary>Address of the web interface that getStr and readData post to.</summary>
        public static Uri uri { get; set; }

        /// <summary>Session string from the last getStr answer, sent along with every readData.</summary>
        public static string myString { get; set; }

        /// <summary>Asks the web interface for a session string; the callback gets the answer.</summary>
        public static void getStr(UploadValuesCompletedEventHandler callback)
        {
            NameValueCollection data = new NameValueCollection();
            data.Add("do", "getStr");
            post(callback, data);
        }

        /// <summary>Posts the data and the session string; the callback gets the answer.</summary>
        public static void readData(UploadValuesCompletedEventHandler callback, NameValueCollection data)
        {
            addData(ref data);
            post(callback, data);
        }

        /// <summary>Adds the session string to data that a caller posts itself.</summary>
        public static void addData(ref NameValueCollection data)
        {
            data.Add("str", myString);
        }

        private static void post(UploadValuesCompletedEventHandler callback, NameValueCollection data)
        {
            WebClient client = new WebClient();
            client.Proxy = null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            client.UploadValuesCompleted += callback;
            client.UploadValuesCompleted += delegate { client.Dispose(); };
            client.UploadValuesAsync(uri, "POST", data);
        }

        public static string ByteArrayToString(byte[] arr)
        {
            return Encoding.UTF8.GetString(arr);
        }

        /// <summary>Size in B, KB, MB or GB with up to two decimals.</summary>
        public static string FormatBytes(long bytes)
        {
            string[] einheiten = { "B", "KB", "MB", "GB", "TB" };
            double wert = bytes;
            int i = 0;
            while (wert >= 1024 && i < einheiten.Length - 1)
            {
                wert /= 1024;
                i++;
            }
            return string.Format("{0:0.##} {1}", wert, einheiten[i]);
        }

        public static bool IsValidEmail(string email)
        {
            try
            {
                return new MailAddress(email).Address == email;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Encrypts the text (AES, key from the salt, random IV in front) and returns it as Base64.
        /// </summary>
        public static string safeMe(string text, string salt = "")
        {
            using (Aes aes = createAes(salt))
            {
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(text);
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>Reverses <see cref="safeMe"/> made with the same salt.</summary>
        public static string safeMeBack(string text, string salt = "")
        {
            byte[] data = Convert.FromBase64String(text.Trim());
            using (Aes aes = createAes(salt))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream(data, iv.Length, data.Length - iv.Length))
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cs, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        private static Aes createAes(string salt)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(salt ?? ""));
            }
            return aes;
        }
    }
}
