using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FTIdent
{
    /// <summary>
    /// The client tokens of the online product service (ValdeVan.EvviVan.Network
    /// AttributeValueService): a text is sealed for the service with a key made from the client's
    /// id (_f1b65_: the token sent with a request) and a sealed answer is opened with the same key
    /// (_f1b68_). The sealed form is Base64 of a random IV followed by the AES-CBC cipher text.
    /// </summary>
    public static class _c32a_
    {
        /// <summary>Seals text with the key of client_id.</summary>
        public static string _f1b65_(string text, string client_id)
        {
            using (Aes aes = CreateAes(client_id))
            {
                aes.GenerateIV();
                using (MemoryStream stream = new MemoryStream())
                {
                    stream.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream crypto = new CryptoStream(stream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(text ?? string.Empty);
                        crypto.Write(bytes, 0, bytes.Length);
                    }
                    return Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        /// <summary>Opens a text sealed with the key of client_id (throws when it was not).</summary>
        public static string _f1b68_(string sealed_text, string client_id)
        {
            byte[] data = Convert.FromBase64String(sealed_text ?? string.Empty);
            using (Aes aes = CreateAes(client_id))
            {
                int iv_length = aes.BlockSize / 8;
                if (data.Length < iv_length)
                    throw new CryptographicException("The text is too short to be a sealed text.");
                byte[] iv = new byte[iv_length];
                Array.Copy(data, iv, iv_length);
                aes.IV = iv;
                using (MemoryStream stream = new MemoryStream(data, iv_length, data.Length - iv_length))
                using (CryptoStream crypto = new CryptoStream(stream, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(crypto, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }

        private static Aes CreateAes(string client_id)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(client_id ?? string.Empty));
            return aes;
        }
    }
}
