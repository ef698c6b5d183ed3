/*
 * Decodes Base64 text laid out as one AES block of IV followed by ciphertext, decrypts it with the
 * static 32-byte key and returns UTF-8 text. DecryptFile runs a whole file's text through Decrypt
 * and overwrites the file with the result, while GenerateNewKey makes a random key as Base64 that
 * Decrypt does not use.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EvraTo.Utility.Decryption
{
    public class Decryptor
        // This class provides information protection by decrypting values and write/read secure files.
    {
        /// <summary>
        /// Thirty-two bytes, so Decrypt runs AES with a 256-bit key.
        /// </summary>
        private static readonly byte[] data = {
                                               0x00, 0x00, 0x00, 0x00,
                                               0x00, 0x00, 0x00, 0x00,
                                               0x00, 0x00, 0x00, 0x00,
                                               0x00, 0x00, 0x00, 0x00,
                                               0x00, 0x00, 0x00, 0x00,
                                               0x00, 0x00, 0x00, 0x00,
                                               0x00, 0x00, 0x00, 0x00,
                                               0x00, 0x00, 0x00, 0x00
                                               };

        public static string Decrypt(string value)
        {
            byte[] fullCipher = Convert.FromBase64String(value);
            Aes aes = Aes.Create();
            // BlockSize is in bits, so 128 becomes 16 bytes of IV.
            int blockSize = aes.BlockSize / 8;

            //// get first 16 bytes of IV and use it to decrypt
            aes.IV = fullCipher.Take(blockSize).ToArray();
            aes.Key = data;

            ICryptoTransform decrypter = aes.CreateDecryptor();

            byte[] cipher = fullCipher.Skip(blockSize).ToArray();
            // Uses the Aes defaults of CBC mode and PKCS7 padding, so a wrong key or damaged input
            // usually throws CryptographicException.
            byte[] plain = decrypter.TransformFinalBlock(cipher, 0, cipher.Length);

            return Encoding.UTF8.GetString(plain);
        }

        public static bool DecryptFile(string configFilePath)
        {
            bool val = true;

            if (File.Exists(configFilePath) == false)
            {
                throw new FileNotFoundException(configFilePath + " not found.");
            }

            var file = new FileInfo(configFilePath);

            ////  now read encrypted data from cypher
            string data = File.ReadAllText(file.FullName);
            // The local named data hides the key field only here, and Decrypt still reads the
            // field.
            string plain = Decrypt(data);

            // Writing happens only after Decrypt succeeds, so a failed decryption leaves the file
            // unchanged.
            File.WriteAllText(file.FullName, plain);

            return val;
        }

        public static string GenerateNewKey()
        {
            Aes aes = Aes.Create();
            // Uses the default 256-bit key size, giving 44 Base64 characters.
            aes.GenerateKey();
            return Convert.ToBase64String(aes.Key);
        }
    }
}
