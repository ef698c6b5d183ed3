using System.Collections.Generic;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    /// <summary>
    /// The keys of the texts the statement of facts export shows.
    /// </summary>
    public static class LanguageResourceKeys
    {
        public const string COMMON_FILE_STRING = "COMMON_FILE_STRING";
    }

    /// <summary>
    /// The texts of the active language, by key; the program ships one language, so a key gives
    /// its English text, and an unknown key gives itself.
    /// </summary>
    public static class LanguageUtilities
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { LanguageResourceKeys.COMMON_FILE_STRING, "All" }
        };

        public static string GetActiveResourceString(string key)
        {
            return key != null && Texts.TryGetValue(key, out string text) ? text : key;
        }
    }
}
