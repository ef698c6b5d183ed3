namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Country lookup by search text or short code.
    /// </summary>
    public class GetCountriesForLookupRequest
    {
        //
        // Summary:
        //     Country search text
        public string SearchText { get; set; }

        //
        // Summary:
        //     Country shortCode
        public string ShortCode { get; set; }

        /// <summary>
        /// Marks the search as a quick search.
        /// </summary>
        public bool IsQuickSearch { get; set; }
    }
}
