namespace EvraTo.Framework.Common.Model.VHelp
{
    /// <summary>
    /// Help and tour-guide links are keyed by the page they belong to.
    /// </summary>
    public class HelpJsonModel
    {
        /// <summary>
        /// The page source without its query string, so a page links to one help article whatever
        /// its arguments. Null or blank stays as it is.
        /// </summary>
        public string GetSourceURLWithoutParams(string pageSource)
        {
            if (string.IsNullOrWhiteSpace(pageSource))
                return pageSource;

            int queryStart = pageSource.IndexOf('?');
            return queryStart >= 0 ? pageSource.Substring(0, queryStart) : pageSource;
        }
    }
}
