/*
 * Static helpers that resolve the folders the framework uses, from the application base directory
 * to the user's roaming, local and downloads folders, plus a helper that creates a folder on
 * demand.
 */
using System;
using System.IO;

namespace EvraTo.Framework.Common.Services.Default
{
    public static class Directories
    {
        public const string ServerPath = @"\\fileserver.example\EvraTo.Framework\";
        public const string ModulesSubDirectory = "Modules";

        /// <summary>
        /// Returns true when the folder already existed or was created; a creation failure is
        /// logged at Info level and reported as false instead of throwing.
        /// </summary>
        public static bool EnsureDirectoryExists(string directory, ILoggerService loggerService)
        {
            var exists = Directory.Exists(directory);

            if (!exists)
            {
                try
                {
                    Directory.CreateDirectory(directory);
                    exists = true;
                }
                catch (Exception exception)
                {
                    loggerService.Info($"Error creating local directory: {directory}.{Environment.NewLine}{exception.Message}");
                    exists = false;
                }
            }

            return exists;
        }

        public static string GetAppDirectory()
        {
            // BaseDirectory is the folder the application was loaded from, not the current working
            // directory.
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetUserPreferencesDirectory()
        {
            return Path.Combine(GetAppDirectory(), "UserPreferences");
        }

        public static string GetRoamingDirectory()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        public static string GetLocalDirectory()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        }

        public static string GetWindowsDefaultDownloadsDirectory()
        {
            // Built by appending "Downloads" to the user profile path rather than asking the shell
            // for the downloads folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
        }
    }
}
