/*
 * Holds search text, a short code and a quick-search flag.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetCrewRankListForAuxRequest
    {
        public string SearchText { get; set; }
        public string ShortCode { get; set; }
        public bool IsQuickSearch { get; set; }
    }
}
