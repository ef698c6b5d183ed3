/*
 * Stores the OMNI sign-in result in a per-user file and reads claims from its JWT access tokens.
 * The constructor builds the path under the roaming application-data folder, in a subfolder named
 * after the running assembly and then the Environment app setting, and creates that folder if
 * needed. SaveAuthState copies the email and preferred_username claims into the result, serializes
 * it to JSON, passes it through SecurityDecryptor.Encrypt and writes it. GetAuthState reverses
 * those steps, and RemoveAuthState deletes the file.
 */
using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.IdentityProvider;

namespace EvraTo.Framework.Common.Helpers
{
    public class OMNIAuthStateHelper
    {
        private readonly string _folderPath;
        private readonly string _authStateFullFilePath;

        public OMNIAuthStateHelper()
        {
            var applicationName = Path.GetFileNameWithoutExtension(Application.ResourceAssembly.Location);
            var appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var environment = EndPoints.GetAppSetting("Environment");
            _folderPath = Path.Combine(appDataFolder, applicationName, environment);
            _authStateFullFilePath = Path.Combine(_folderPath, "omni.txt");
            if (!Directory.Exists(_folderPath))
            {
                Directory.CreateDirectory(_folderPath);
            }
        }

        /// <summary>
        /// A missing file, or any exception while reading, decrypting or deserializing, yields a
        /// new empty OMNIAuthenticateResult rather than an error.
        /// </summary>
        public OMNIAuthenticateResult GetAuthState()
        {
            if (!File.Exists(_authStateFullFilePath))
            {
                return new OMNIAuthenticateResult();
            }

            try
            {
                var encrypted = File.ReadAllText(_authStateFullFilePath);
                var json = SecurityDecryptor.Decrypt(encrypted);
                var authState = JsonConvert.DeserializeObject<OMNIAuthenticateResult>(json);
                return authState;
            }
            catch (Exception)
            {
                return new OMNIAuthenticateResult();
            }
        }

        public void SaveAuthState(OMNIAuthenticateResult result)
        {
            var handler = new JwtSecurityTokenHandler();
            var token = handler.ReadToken(result.AccessToken) as JwtSecurityToken;
            // Claim types are lowercased before comparing, and if a type repeats, the last value
            // read wins.
            foreach (var claim in token.Claims)
            {
                if (claim.Type.ToLower() == "email")
                {
                    result.Email = claim.Value;
                }
                else if (claim.Type.ToLower() == "preferred_username")
                {
                    result.UserName = claim.Value;
                }
            }
            var json = JsonConvert.SerializeObject(result);
            var encrypted = SecurityDecryptor.Encrypt(json);
            // Any existing file is overwritten, so only the latest saved state is kept.
            File.WriteAllText(_authStateFullFilePath, encrypted);
        }

        /// <summary>
        /// Returns the last preferred_username claim value, or an empty string when the token has
        /// none.
        /// </summary>
        public string GetUserNameIdFromToken(string omniToken)
        {
            var userName = "";
            var handler = new JwtSecurityTokenHandler();
            var token = handler.ReadToken(omniToken) as JwtSecurityToken;
            foreach (var claim in token.Claims.Where(x => x.Type.ToLower() == "preferred_username"))
            {
                userName = claim.Value;
            }
            return userName;
        }

        /// <summary>
        /// Returns the last sub claim value, or an empty string when the token has none.
        /// </summary>
        public string GetOmniUserIdFromToken(string omniToken)
        {
            var userId = "";
            var handler = new JwtSecurityTokenHandler();
            var token = handler.ReadToken(omniToken) as JwtSecurityToken;
            foreach (var claim in token.Claims.Where(x => x.Type.ToLower() == "sub"))
            {
                userId = claim.Value;
            }
            return userId;
        }

        /// <summary>
        /// The lowercased claim type is compared with key exactly as given, so a key containing
        /// uppercase letters never matches and an empty string is returned.
        /// </summary>
        public string GetOmniDetailsByKeyFromToken(string omniToken, string key)
        {
            var value = "";
            var handler = new JwtSecurityTokenHandler();
            var token = handler.ReadToken(omniToken) as JwtSecurityToken;
            foreach (var claim in token.Claims.Where(x => x.Type.ToLower() == key))
            {
                value = claim.Value;
            }
            return value;
        }

        public void RemoveAuthState()
        {
            if (File.Exists(_authStateFullFilePath))
            {
                File.Delete(_authStateFullFilePath);
            }
        }
    }
}
