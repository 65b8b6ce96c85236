// Stand-in for the vendor framework: string encryption with a pass phrase (AES, key and IV from the phrase's SHA-256, Base64 text).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Melralia.Security.Cryptography
{
    public static class AES
    {
        private static Aes Create(string passPhrase)
        {
            Aes aes = Aes.Create();
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(passPhrase));
            aes.Key = hash;
            byte[] iv = new byte[16];
            Array.Copy(hash, iv, 16);
            aes.IV = iv;
            return aes;
        }

        public static string EncryptString(string plainText, string passPhrase)
        {
            using (Aes aes = Create(passPhrase))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DecryptString(string cipherText, string passPhrase)
        {
            using (Aes aes = Create(passPhrase))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
