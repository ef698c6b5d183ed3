namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Flags that widen a rank group lookup. All three default to false.
    /// </summary>
    public class CrewRankGroupsRequest
    {
        /// <summary>
        /// Defines whether to fetch system generated crew rank groups
        /// </summary>
        public bool FetchSystemGroups { get; set; }

        /// <summary>
        /// Defines whether to fetch record having Active Id 0
        /// </summary>
        public bool FetchInActiveGroups { get; set; }

        /// <summary>
        /// Defines whether to fetch OMV group
        /// </summary>
        public bool FetchIsRequiredForOmv { get; set; }
    }
}
