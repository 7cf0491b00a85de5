// Stands in for the Belrodex back end: the server-side cipher behind its Encrypto operation.
using System;
using System.Security.Cryptography;
using System.Text;

namespace BelrodexServer
{
    /// <summary>
    /// AES with a key made when the server starts and never sent out, so only this server reads
    /// back what it encrypted. Each text gets its own IV, stored in front of the cipher text.
    /// </summary>
    internal sealed class PasswordCipher
    {
        private readonly byte[] key = new byte[32];

        public PasswordCipher()
        {
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(key);
        }

        public string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
                byte[] cipher;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                var result = new byte[aes.IV.Length + cipher.Length];
                Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
                Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>The text back, or null when the value is not something this server encrypted.</summary>
        public string Decrypt(string value)
        {
            try
            {
                byte[] data = Convert.FromBase64String(value ?? string.Empty);
                using (Aes aes = Aes.Create())
                {
                    int ivLength = aes.BlockSize / 8;
                    if (data.Length <= ivLength)
                        return null;
                    aes.Key = key;
                    var iv = new byte[ivLength];
                    Buffer.BlockCopy(data, 0, iv, 0, ivLength);
                    aes.IV = iv;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, ivLength, data.Length - ivLength));
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }
}
