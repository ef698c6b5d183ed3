using System;
using System.Linq;

namespace EvraTo.Framework.Common.Helpers
{
    /// <summary>
    /// Reads the links the client is started with or told to open. A link in the module format,
    /// "&lt;scheme&gt;://Module/.../View?query" with the client's own scheme (not http or https),
    /// names the module first and the view last.
    /// </summary>
    public static class SS2UrlHelper
    {
        /// <summary>
        /// Parses a module-format link. False for web links and for links without both a module
        /// and a view.
        /// </summary>
        public static bool TryParse(string url, out string moduleName, out string viewName, out string queryString)
        {
            moduleName = null;
            viewName = null;
            queryString = null;

            if (string.IsNullOrWhiteSpace(url))
                return false;

            string value = url.Trim();
            int schemeEnd = value.IndexOf("://", StringComparison.Ordinal);
            if (schemeEnd <= 0)
                return false;

            string scheme = value.Substring(0, schemeEnd);
            if (scheme.Equals(Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase) || scheme.Equals(Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase))
                return false;

            string rest = value.Substring(schemeEnd + 3);
            int queryStart = rest.IndexOf('?');
            if (queryStart >= 0)
            {
                queryString = rest.Substring(queryStart + 1);
                rest = rest.Substring(0, queryStart);
            }

            var segments = rest.Split('/').Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
            if (segments.Count < 2)
                return false;

            moduleName = Uri.UnescapeDataString(segments.First());
            viewName = Uri.UnescapeDataString(segments.Last());
            return true;
        }

        /// <summary>
        /// The link when the client can navigate to it (a module-format link, or an absolute link
        /// whose path names a module), else null.
        /// </summary>
        public static string GetNavigableUrl(string url)
        {
            if (TryParse(url, out _, out _, out _))
                return url;

            if (!string.IsNullOrWhiteSpace(url) && Uri.TryCreate(url.Trim(), UriKind.Absolute, out Uri uri)
                && uri.AbsolutePath.Split('/').Any(x => !string.IsNullOrWhiteSpace(x)))
                return url;

            return null;
        }
    }
}
