using System;
using System.Diagnostics;
using System.Windows.Documents;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// Opens the target of a hyperlink that a view shows (a web address, a mail address or a file).
    /// </summary>
    public static class HyperlinkHelper
    {
        /// <summary>
        /// Opens the hyperlink's address with the program the system has for it. Returns false when
        /// there is no hyperlink or no address; a relative address is taken as a web address.
        /// </summary>
        public static bool ProcessHyperlink(Hyperlink hyperlink)
        {
            string target = GetTarget(hyperlink == null ? null : hyperlink.NavigateUri);
            if (target == null)
            {
                return false;
            }

            Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
            return true;
        }

        /// <summary>
        /// The address to open for the hyperlink's NavigateUri, made absolute when it has no scheme:
        /// a bare mail address (an '@' and no '/') as mailto, any other as http; null when there is
        /// none.
        /// </summary>
        internal static string GetTarget(Uri uri)
        {
            if (uri == null)
            {
                return null;
            }

            string address = uri.OriginalString.Trim();
            if (address.Length == 0)
            {
                return null;
            }

            if (uri.IsAbsoluteUri)
            {
                return uri.IsFile ? uri.LocalPath : uri.AbsoluteUri;
            }

            if (address.Contains("@") && !address.Contains("/"))
            {
                return "mailto:" + address;
            }

            return "http://" + address.TrimStart('/');
        }
    }
}
