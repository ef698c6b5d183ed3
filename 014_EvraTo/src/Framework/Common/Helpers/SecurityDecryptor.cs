using System;
using EvraTo.Utility.Decryption;

namespace EvraTo.Framework.Common.Helpers
{
    /// <summary>
    /// Reads the encrypted values the client keeps (settings such as ClientId and ClientSecret,
    /// the saved sign-in state). Decryption is the program's own Decryptor; this class holds no key.
    /// </summary>
    public static class SecurityDecryptor
    {
        /// <summary>
        /// The plain value of an encrypted setting. An empty setting stays empty.
        /// </summary>
        public static string DecryptSecurityKey(string encryptedValue)
        {
            if (string.IsNullOrEmpty(encryptedValue))
                return encryptedValue;

            return Decryptor.Decrypt(encryptedValue);
        }

        public static string Decrypt(string encryptedValue)
        {
            return DecryptSecurityKey(encryptedValue);
        }

        /// <summary>
        /// The program's Decryptor decrypts only; the key that encrypts for it is not part of
        /// this build, so nothing is encrypted here.
        /// </summary>
        public static string Encrypt(string value)
        {
            throw new NotSupportedException("Encryption needs the program's key, which is not part of this build.");
        }
    }
}
