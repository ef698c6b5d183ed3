/*
 * Resolves service URLs from a JSON manifest in the application's base directory, plus one URL
 * read directly from app settings. The logger constructor reads the platform domain setting and
 * parses the manifest once. Each manifest-backed property then looks up a nested key and passes it
 * to GetKeyValue, which keeps absolute values and prefixes relative ones with the domain. With no
 * manifest, a parse failure, or the parameterless constructor, those properties return null.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;

namespace EvraTo.Framework.Common.Services.Default
{
    public class ManifestConfiguration
    {
        /// <summary>
        /// Stays null when the file is absent or cannot be parsed, so the null-conditional lookups
        /// in the getters yield null.
        /// </summary>
        private dynamic _manifestConfig;
        private readonly string _vPlatformDomain;
        private readonly ILoggerService _loggerService;

        public string CheckReportUrl
        {
            get { return ConfigurationManager.AppSettings["CbmOilAnalysisAPI"]; }
        }

        public string ReportDetailUrl
        {
            get
            { 
                return GetKeyValue(_manifestConfig?.SeatecCbm?.ReportDetailUrl);
            }
        }

        public string NewChatUrl
        {
            get
            {
                return GetKeyValue(_manifestConfig?.VChat?.NewChatUrl);
            }
        }

        public string VChatConversationListUrl
        {
            get
            {
                return GetKeyValue(_manifestConfig?.VChat?.ConversationListUrl);
            }
        }

        public string VChatMaximiseUrl
        {
            get
            {
                return GetKeyValue(_manifestConfig?.VChat?.MaximiseUrl);
            }
        }

        public string ChatBoxUrl
        {
            get
            {
                return GetKeyValue(_manifestConfig?.VChat?.ChatBoxUrl);
            }
        }

        public string PurposeCodeMaintainerUrl
        {
            get
            {
                return GetKeyValue(_manifestConfig?.PurposeCode?.MaintainerUrl);
            }
        }

        public ManifestConfiguration(ILoggerService loggerService)
        {
            _loggerService = loggerService;
            _vPlatformDomain = ConfigurationManager.AppSettings["VPlatformDomain"];
            ReadManifestFile();
        }

        /// <summary>
        /// Leaves manifest and domain unset, so only CheckReportUrl can return a value.
        /// </summary>
        public ManifestConfiguration()
        {
            
        }

        private void ReadManifestFile()
        {
            var fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ShipsureManifest.json");

            if (File.Exists(fullPath))
            {
                try
                {
                    string fileContent = File.ReadAllText(fullPath);
                    _manifestConfig = JsonConvert.DeserializeObject(fileContent);
                }
                catch (Exception ex)
                {
                    // The error is logged and not rethrown, so construction still succeeds with an
                    // empty configuration.
                    _loggerService.ErrorWithoutAlert("An error occurred while reading the Shippusre Manifest json file.", ex);
                }
            }
        }

        private string GetKeyValue(dynamic jsonKeyValue)
        {
            string formattedKeyValue = null;

            // Converts the dynamic JSON value to a plain string, which may be null.
            string keyValue = jsonKeyValue;

            if (!string.IsNullOrWhiteSpace(keyValue))
            {
                if (keyValue.StartsWith("http") || keyValue.StartsWith("https"))
                {
                    formattedKeyValue = keyValue;
                }
                else if (!string.IsNullOrWhiteSpace(_vPlatformDomain))
                {
                    formattedKeyValue = _vPlatformDomain + keyValue;
                }
            }

            return formattedKeyValue;
        }
    }
}
