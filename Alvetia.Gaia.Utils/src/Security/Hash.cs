/*
 * Hashes a text with a salt appended and returns lowercase hex, so SHA-256's 32 bytes become 64
 * characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace Alvetia.Gaia.Utils.Security
{
    public static class Hash
    {
        /// <summary>
        /// Hex SHA-256 of the text followed by the salt.
        /// </summary>
        public static string HashSHA256(string text, string salt)
        {
            using (var sha = SHA256.Create())
            {
                var bytes = sha.ComputeHash(Encoding.UTF8.GetBytes(text + salt));
                var hex = new StringBuilder(bytes.Length * 2);
                foreach (var b in bytes)
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }
}
