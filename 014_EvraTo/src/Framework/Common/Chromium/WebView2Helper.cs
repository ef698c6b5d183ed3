/*
 * Keeps one shared WebView2 environment per process, created lazily against a user data folder
 * chosen from UseTempFolder or the Environment app setting. GetWebViewEnvironment returns the
 * cached instance, and CreateNewWebViewEnvironment replaces it. ResetEnvironment drops the
 * instance so the next call rebuilds it, and DeleteCache removes the folder on disk.
 * CleanSessionStorage only builds a storage-clearing script; running it is up to the caller.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using System;
using System.Configuration;
using System.IO;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Chromium
{
    public static class WebView2Helper
    {


        /// <summary>
        /// Shared by all callers until it is reset or replaced. Each environment uses the folder
        /// GetCacheFolder returned at the moment it was created.
        /// </summary>
        private static CoreWebView2Environment WebViewEnvironment { get; set; }
        

        /// <summary>
        /// Set this before the first environment is created. The cached environment keeps its
        /// folder, while DeleteCache reads the flag again and may target a different folder.
        /// </summary>
        public static bool UseTempFolder { get; set; }

        /// <summary>
        /// Creates the environment on the first call only. Later calls return the same instance, so
        /// options and cache folder stay fixed until ResetEnvironment or
        /// CreateNewWebViewEnvironment runs.
        /// </summary>
        public static async Task<CoreWebView2Environment> GetWebViewEnvironment()
        {


            if (WebViewEnvironment == null)
            {

                string CachePath = GetCacheFolder();

                var options = new CoreWebView2EnvironmentOptions(
                    "--remote-allow-origins=*");


                WebViewEnvironment = await CoreWebView2Environment.CreateAsync(null, CachePath, options);
            }
            return WebViewEnvironment;
        }
        /// <summary>
        /// Builds a fresh environment unconditionally and overwrites the cached one; controls
        /// already initialized keep the environment they were created with.
        /// </summary>
        public static async Task CreateNewWebViewEnvironment() {
            string CachePath = GetCacheFolder();

            var options = new CoreWebView2EnvironmentOptions(
                    "--remote-allow-origins=*");

               WebViewEnvironment = await CoreWebView2Environment.CreateAsync(null, CachePath, options);

            
        }

        /// <summary>
        /// Example: with UseTempFolder false and Environment set to Test, the result is WebView2
        /// then Test_Cache under the local application data folder. With the setting absent, the
        /// last folder is just _Cache.
        /// </summary>
        private static string GetCacheFolder()
        {
            string CachePath = "";

            if (UseTempFolder)
            {
                CachePath = Constant.WebView2CachePath;
            }
            else
            {

                string CacheFolder = "";
                if (ConfigurationManager.AppSettings.Get("Environment") != null)
                {
                    CacheFolder = ConfigurationManager.AppSettings.Get("Environment");
                }

                CacheFolder += "_Cache";

                 CachePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
                     "WebView2", CacheFolder);
            }


            return CachePath;
        }
        /// <summary>
        /// Being async void, this cannot be awaited, and its failures do not reach the caller. It
        /// makes up to five attempts. An IOException or access-denied error waits one second and
        /// retries, and success or a missing folder ends the loop. Any other exception retries at
        /// once without waiting.
        /// </summary>
        public static async void DeleteCache()
        {

            string CachePath = GetCacheFolder();

            const int maxRetries = 5;
            const int delay = 1000;
            for (int i = 0; i < maxRetries; i++)
            {
                try
                {
                    if (Directory.Exists(CachePath))
                        Directory.Delete(CachePath, true);
                    break;
                }
                catch (IOException)
                {
                    await Task.Delay(delay);
                }
                catch (UnauthorizedAccessException)
                {
                    await Task.Delay(delay);
                }
                catch (Exception)
                {
                }
            }


        }
        public static void ResetEnvironment() { 
            WebViewEnvironment = null;
        
        }


        /// <summary>
        /// Returns, without running it, a script that logs a start line, clears localStorage and
        /// then sessionStorage, and logs an end line. It affects only the origin of the page it
        /// runs in.
        /// </summary>
        public static string CleanSessionStorage()
        {
            string sessionScript = "sessionStorage.clear();";
            string localScript = "localStorage.clear();";


            string startLog = "Clean start";
            string endLog = "Clean end";



            string script = "console.log('" + startLog + "');" +
               localScript +
                sessionScript +
               "console.log('" + endLog + "');";
                

            return script;
        }
    }
}
