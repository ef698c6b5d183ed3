/*
 * Round-trip tests for Decryptor. The test encrypts with AES under the key held in Decryptor's
 * non-public static field, puts the IV in front of the cipher and encodes the result in Base64. It
 * then checks that Decrypt and DecryptFile give back the plain text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using EvraTo.Utility.Decryption;
using Xunit;

namespace EvraTo.Tests.UtilityDecryption
{
    public class DecryptorTests
    {
        // Encrypts as the program's secure files are written: the IV first, then the cipher, in Base64,
        // with the key the Decryptor itself holds.
        private static string Encrypt(string plain)
        {
            // The key is read by reflection from the field named "data", so renaming that field
            // breaks this lookup.
            var key = (byte[])typeof(Decryptor).GetField("data", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.GenerateIV();
                byte[] data = Encoding.UTF8.GetBytes(plain);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        [Fact]
        public void Decrypt_ReturnsTheEncryptedValue()
        {
            // The non-ASCII ü also checks that UTF-8 is used on both sides of the round trip.
            Assert.Equal("Server=127.0.0.1;User=ü", Decryptor.Decrypt(Encrypt("Server=127.0.0.1;User=ü")));
        }

        [Fact]
        public void DecryptFile_WritesThePlainTextBack_AndRejectsAMissingFile()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, Encrypt("<configuration />"));
                // DecryptFile reports true and overwrites the same file with the plain text.
                Assert.True(Decryptor.DecryptFile(path));
                Assert.Equal("<configuration />", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
            // The finally block has already deleted the temp file, so the same path no longer
            // exists.
            Assert.Throws<FileNotFoundException>(() => Decryptor.DecryptFile(path));
        }
    }
}
