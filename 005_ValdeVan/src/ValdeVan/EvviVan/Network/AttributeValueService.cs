using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ValdeVan.EvviVan.Network
{
    /// <summary>
    /// Reads named attribute values (service addresses and keys) from the online product service
    /// at <see cref="ProductServiceSettings.ServiceUri"/>: GET attributes/{name}.
    /// </summary>
    public static class AttributeValueService
    {
        /// <summary>
        /// Prefix of an answer that came encrypted and is passed through the decrypt function.
        /// </summary>
        public const string EncryptedPrefix = "enc:";

        private static Func<string, string> encrypt;
        private static Func<string, string> decrypt;

        /// <summary>
        /// The error of the last call, or null when it succeeded.
        /// </summary>
        public static Exception Exception { get; private set; }

        /// <summary>
        /// Sets the functions that sign the requests (encrypt, sent as the client token) and open
        /// encrypted answers (decrypt).
        /// </summary>
        public static void Initialize(Func<string, string> encryptFunction, Func<string, string> decryptFunction)
        {
            encrypt = encryptFunction;
            decrypt = decryptFunction;
            Exception = null;
        }

        /// <summary>
        /// The value of an attribute, or null on an error (then kept in <see cref="Exception"/>).
        /// </summary>
        public static async Task<string> GetAttributeAsync(string attribute)
        {
            ApiResult<string> result = await GetAttributeValue(attribute, CancellationToken.None).ConfigureAwait(false);
            return result.IsSuccess ? result.Data : null;
        }

        /// <summary>
        /// The value of an attribute as a result that holds the data or the error message.
        /// </summary>
        public static async Task<ApiResult<string>> GetAttributeValue(string attribute, CancellationToken cancellationToken)
        {
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                if (encrypt != null)
                    headers["X-Client-Token"] = encrypt(DateTime.UtcNow.ToString("o"));
                Uri uri = new Uri(ProductServiceSettings.ServiceUri, "attributes/" + Uri.EscapeDataString(attribute));
                string value = await ServiceClient.SendAsync("GET", uri, headers, null, null, cancellationToken).ConfigureAwait(false);
                if (value.StartsWith(EncryptedPrefix, StringComparison.Ordinal))
                {
                    if (decrypt == null)
                        throw new InvalidOperationException("The attribute '" + attribute + "' is encrypted and no decryption is set up.");
                    value = decrypt(value.Substring(EncryptedPrefix.Length));
                }
                Exception = null;
                return ApiResult<string>.CreateSuccessResult(value);
            }
            catch (Exception ex)
            {
                Exception = ex;
                return ApiResult<string>.CreateErrorResult(ex.Message);
            }
        }
    }
}
