/*
 * Encrypts UTF-8 text with AES under a password and returns Base64 of the salt, then the IV, then
 * the cipher text; Decrypt reads that same layout back. Both paths build their cipher through
 * CreateAes, so the key depends only on the password and the salt stored at the front of the data.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Alvetia.Gaia.Utils.Security
{
    /// <summary>
    /// AES encryption of text with a password: a random salt and IV travel with the cipher text, and
    /// the key is derived from the password and the salt.
    /// </summary>
    public static class AesEncryptamajig
    {
        private const int SaltSize = 16;
        private const int Iterations = 10000;

        public static string Encrypt(string plainText, string password)
        {
            var salt = new byte[SaltSize];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            using (var aes = CreateAes(password, salt))
            using (var output = new MemoryStream())
            {
                aes.GenerateIV();
                // Salt and IV are written to the stream before the CryptoStream wraps it, so they
                // stay plain and Decrypt can read them before it has the key.
                output.Write(salt, 0, salt.Length);
                output.Write(aes.IV, 0, aes.IV.Length);
                // Disposing the CryptoStream writes the final padded block, which is why ToArray
                // is called only after this block ends.
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(plainText);
                    crypto.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static string Decrypt(string cipherText, string password)
        {
            var data = Convert.FromBase64String(cipherText);
            var salt = new byte[SaltSize];
            Array.Copy(data, salt, SaltSize);
            using (var aes = CreateAes(password, salt))
            {
                // AES blocks are 128 bits, so the IV is 16 bytes and the cipher text starts at
                // offset 16 + 16 = 32.
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, SaltSize, iv, 0, iv.Length);
                aes.IV = iv;
                var offset = SaltSize + iv.Length;
                using (var input = new MemoryStream(data, offset, data.Length - offset))
                using (var crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var reader = new StreamReader(crypto, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }

        private static Aes CreateAes(string password, byte[] salt)
        {
            var aes = Aes.Create();
            // A 32-byte key gives AES-256, and the same password and salt always give the same
            // key.
            using (var key = new Rfc2898DeriveBytes(password, salt, Iterations))
                aes.Key = key.GetBytes(32);
            return aes;
        }
    }
}
