using System.Security.Cryptography;
using System.Text;

namespace Sarafi.Domin
{
    /// <summary>
    /// AES-256-CBC with a fixed key and IV, so the same input always gives the same Base64 output:
    /// key and equality lookups on encrypted columns compare converted values.
    /// </summary>
    internal static class DeterministicAes
    {
        internal static string Encrypt(byte[] key, byte[] iv, byte[] data)
        {
            using var aes = Aes.Create();
            aes.Key = key;
            return Convert.ToBase64String(aes.EncryptCbc(data, iv));
        }

        internal static byte[] Decrypt(byte[] key, byte[] iv, string text)
        {
            using var aes = Aes.Create();
            aes.Key = key;
            return aes.DecryptCbc(Convert.FromBase64String(text), iv);
        }
    }

    /// <summary>
    /// Encrypts the user, message, session and verification columns of the main database.
    /// </summary>
    public static class UserServiceCrypto
    {
        private static readonly byte[] Key = Convert.FromBase64String("xHwG+Lzw06NgPKeCPfXlPUfZzvT3ycYKYm1oWYIAU74=");
        private static readonly byte[] IV = Convert.FromBase64String("TnZkjPtt7LVVJDba6mz47Q==");

        public static string Encrypt(string text) => DeterministicAes.Encrypt(Key, IV, Encoding.UTF8.GetBytes(text));

        public static string Decrypt(string text) => Encoding.UTF8.GetString(DeterministicAes.Decrypt(Key, IV, text));

        public static string EncryptBoolean(bool value) => Encrypt(value.ToString());

        public static bool DecryptBoolean(string text) => bool.Parse(Decrypt(text));
    }

    /// <summary>
    /// Encrypts the document columns of the file database.
    /// </summary>
    public static class FileServiceCrypto
    {
        private static readonly byte[] Key = Convert.FromBase64String("yS8d3oUVCvx+Wgbin3OZr19l4TU3sjx9M8EZg7F/SOo=");
        private static readonly byte[] IV = Convert.FromBase64String("3MwGuHD1ab43K9tpwhLTaQ==");

        public static string Encrypt(string text) => EncryptByteArry(Encoding.UTF8.GetBytes(text));

        public static string Decrypt(string text) => Encoding.UTF8.GetString(DecryptByteArry(text));

        public static string EncryptByteArry(byte[] data) => DeterministicAes.Encrypt(Key, IV, data);

        public static byte[] DecryptByteArry(string text) => DeterministicAes.Decrypt(Key, IV, text);
    }
}
