namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;

    /// <summary>
    /// SaveOtherCrewCostSplitupRequest class.
    /// </summary>
    public class SaveOtherCrewCostSplitupRequest
    {
        /// <summary>
        /// Gets or sets OtherCrewCostSplitup.
        /// </summary>
        public List<string> OtherCrewCostSplitup { get; set; }

        /// <summary>
        /// Gets or sets WatId.
        /// </summary>
        public string WatId { get; set; }
    }
}
