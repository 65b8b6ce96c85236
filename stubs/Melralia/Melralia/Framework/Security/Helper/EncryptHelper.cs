// Stand-in for the vendor framework: symmetric decryption of a Base64 text with a key phrase (key from the phrase's MD5).
using System;
using System.Security.Cryptography;
using System.Text;

namespace Melralia.Framework.Security.Helper
{
    public static class EncryptHelper
    {
        public static string DecryptToSymmetric(SymmetricAlgorithmTypeEnum algorithm, string cipherText, string key)
        {
            using (TripleDES des = TripleDES.Create())
            {
                using (MD5 md5 = MD5.Create())
                    des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                des.Mode = CipherMode.ECB;
                byte[] data = Convert.FromBase64String(cipherText.Trim());
                using (ICryptoTransform decryptor = des.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
