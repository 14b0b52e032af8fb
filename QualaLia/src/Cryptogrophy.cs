using System;
using System.Security.Cryptography;
using System.Text;

namespace QualaLia
{
    /// <summary>
    /// AES encryption shared with the OBMENOAuthenticateWS web service: the key is the SHA-256 hash
    /// of the EK setting, and the cipher text is Base64 of a random IV followed by the encrypted UTF-8 text.
    /// </summary>
    public static class Cryptogrophy
    {
        public static string Encrypt(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                byte[] result = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(result, 0);
                cipher.CopyTo(result, aes.IV.Length);
                return Convert.ToBase64String(result);
            }
        }

        public static string Decrypt(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                byte[] data = Convert.FromBase64String(text);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                return Encoding.UTF8.GetString(plain);
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
