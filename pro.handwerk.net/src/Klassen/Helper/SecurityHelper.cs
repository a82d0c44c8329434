using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// 
    /// Hilfsfunktionen zu verschiedenen Krypto-Funktionen en masse.
    /// 
    /// </summary>
    public static class SecurityHelper
    {
        /// <summary>
        /// UTF-8 bytes of the salt. Encrypt and Decrypt must use the same encoding, or the derived
        /// key differs.
        /// </summary>
        private static System.Text.Encoding encoding = new UTF8Encoding();

        /// <summary>
        /// A null input is hashed as an empty string.
        /// </summary>
        public static String CalculateMD5Hash(String clearString)
        {
            String result = null;

            if (clearString == null)
            {
                clearString = "";
            }

            using (MD5 md5Hash = MD5.Create())
            {
                // Convert the input string to a byte array and compute the hash. 
                Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(clearString);
                Byte[] hash = md5Hash.ComputeHash(bytes);

                // Create a new Stringbuilder to collect the bytes 
                // and create a string.
                StringBuilder sb = new StringBuilder();

                // Loop through each byte of the hashed data  
                // and format each one as a hexadecimal string. 
                foreach (Byte temp in hash)
                {
                    // Gives uppercase hex, 32 characters in all. Comparisons with lowercase hashes
                    // must ignore case.
                    sb.Append(temp.ToString("X2"));
                }

                // Return the hexadecimal string. 
                result = sb.ToString();
            }

            return (result);
        }

        /// <summary>
        /// Verschlüsselt die übergebenen Bytes von inputBytes mit AES.
        /// </summary>
        /// <param name="encryptionKey"> Schüssel für die Verschlüsselung. Soll die Entschlüsselung die gleichen Daten Zurück geben, muss der Schlüssel gleich sein.</param>
        /// <param name="salt"> Der Salt für den Verschlüsselungsalgorithmus.</param>
        /// <param name="inputBytes">Die zu verschlüsselnden Bytes.</param>
        /// <returns>Die verschlüsselten Bytes. </returns>
        public static byte[] Encrypt(byte[] inputBytes, String salt = "SALT_PLACEHOLDER", String encryptionKey= "ENCRYPTION_KEY_PLACEHOLDER")
        {

            // A null input gives null rather than an exception. Rfc2898DeriveBytes also throws if
            // the salt has fewer than 8 bytes.
            if (inputBytes == null)
            {
                return null;
            }

            if (IsNullEmtpyOrWhiteSpace(salt))
            {
                throw new System.ArgumentNullException("Der Salt-Wert darf nicht null oder leer sein.");
            }

            byte[] encryptedBytes = null;
            byte[] saltBytes = encoding.GetBytes(salt);

            // Key and IV come from one derivation stream, first 32 bytes and then the next 16.
            // Decrypt must draw them in the same order. The same input, salt and key therefore
            // always give the same output.
            using (Aes aes = Aes.Create()) 
            {
                // Die Schlüsselableitung mit dem Encryption Key und der Salt Initialisieren.
                Rfc2898DeriveBytes rng =  new Rfc2898DeriveBytes(encryptionKey, saltBytes);

                // AES Key initialisieren.
                aes.Key = rng.GetBytes(32);

                // AES IV initialisieren.
                aes.IV = rng.GetBytes(16);

                // With the default CBC mode and PKCS7 padding, the output is the input rounded up
                // to the next multiple of 16. For example, 20 bytes become 32, and 32 bytes become
                // 48.
                using (var ms = new MemoryStream(inputBytes)) 
                {
                    using (var outputStream = new MemoryStream())
                    {
                        // AES CryptoStream
                        using (var cs = new CryptoStream(outputStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            // 256Bit Block Puffer verschlüsseln
                            byte[] buffer = new byte[32];
                            int count = 0;
                            while ((count = ms.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                cs.Write(buffer, 0, count);
                            }

                            // Closing writes the final padded block. ToArray still works on the
                            // closed MemoryStream.
                            cs.Close();
                        }

                        encryptedBytes = outputStream.ToArray();
                    }
                }
            } 

            return encryptedBytes;
        }

        /// <summary>
        /// Entschlüsselt die übergebenen Bytes von inputBytes mit AES.
        /// </summary>
        /// <param name="encryptionKey"> Schüssel für die Entschlüsselung. Soll die Entschlüsselung die gleichen Daten Zurück geben, muss der Schlüssel gleich sein wie bei der Verschlüsselung.</param>
        /// <param name="salt"> Der Salt für den Verschlüsselungsalgorithmus must gleich sein wie bei der Verschlüsselung.</param>
        /// <param name="inputBytes">Die zu entschlüsselnden Bytes.</param>
        /// <returns>Bei Erfolg die Entschlüsselten Bytes. </returns>
        public static byte[] Decrypt(byte[] inputBytes, String salt = "SALT_PLACEHOLDER", String encryptionKey = "ENCRYPTION_KEY_PLACEHOLDER")
        {
            // With a wrong key or salt, or altered input, reading usually fails with a
            // CryptographicException on the padding.
            if (inputBytes == null)
            {
                return null;
            }

            if (IsNullEmtpyOrWhiteSpace(salt))
            {
                throw new System.ArgumentNullException("Der Salt-Wert darf nicht null oder leer sein.");
            }

            byte[] decryptedBytes = null;
            byte[] saltBytes = encoding.GetBytes(salt);

            
            using (Aes aes = Aes.Create())
            {
                // Die Schlüsselableitung mit dem Encryption Key und der Salt Initialisieren.
                Rfc2898DeriveBytes rng = new Rfc2898DeriveBytes(encryptionKey, saltBytes);

                // AES Key initialisieren.
                aes.Key = rng.GetBytes(32);

                // AES IV initialisieren.
                aes.IV = rng.GetBytes(16);

                using (var ms = new MemoryStream(inputBytes))
                {
                    using (var outputStream = new MemoryStream())
                    {
                        // AES CryptoStream
                        using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                        {
                            // 256Bit Block Puffer entschlüsseln
                            byte[] buffer = new byte[32];
                            int count = 0;
                            while ((count = cs.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                outputStream.Write(buffer, 0, count);
                            }

                            cs.Close();
                        }

                        decryptedBytes = outputStream.ToArray();
                    }
                }
            }

            return decryptedBytes;
        }

        /// <summary>
        /// Nicht mehr unterstützt, liefert immer null.
        /// </summary>
        /// <param name="input">Das Array, welches gesichert werden soll</param>
        /// <returns></returns>
        public static byte[] ProtectByteArray(byte[] input)
        {
            return null;
        }

        /// <summary>
        /// Nicht mehr unterstützt, liefert immer null.
        /// </summary>
        /// <param name="input">Die zu entschlüsselnden Bytes</param>
        /// <returns></returns>
        public static byte[] UnprotectByteArray(byte[] input)
        {
            return null;
        }


        /// <summary>
        /// A whitespace-only string counts as empty.
        /// </summary>
        private static bool IsNullEmtpyOrWhiteSpace(string s)
        {
            if(string.IsNullOrEmpty(s))
            {
                return true;
            }

            if(string.IsNullOrEmpty(s.Trim()))
            {
                return true;
            }

            return false;
        }
    }

 
}
