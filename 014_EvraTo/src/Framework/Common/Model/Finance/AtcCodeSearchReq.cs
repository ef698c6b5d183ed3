using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Holds the filters for searching ATC codes by code, type, country, activity, full-text mode
    /// or a list of codes.
    /// </summary>
    public class AtcCodeSearchReq
    {
        public string ATCCode { get; set; }
        public string ATCType { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false, or null when no preference is given.
        /// </summary>
        public bool? IsActiveOnly { get; set; }
        public string CountryId { get; set; }
        public bool IsFullTextSearch { get; set; }
        /// <summary>
        /// Has no initializer, so it is null unless the caller supplies a list.
        /// </summary>
        public List<string> ATCCodes { get; set; }
    }
}
