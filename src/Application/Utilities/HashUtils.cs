using System.Security.Cryptography;
using System.Text;

namespace Sarafi.Application.Utilities
{
    public static class HashUtils
    {
        /// <summary>
        /// SHA-512 of the UTF-8 text, as a lowercase hex string.
        /// </summary>
        public static string ToHashSha512(string text)
        {
            return Convert.ToHexStringLower(SHA512.HashData(Encoding.UTF8.GetBytes(text)));
        }
    }
}
