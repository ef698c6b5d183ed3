using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VoyageSearchParameters
    /// </summary>
    public class VoyageSearchParameters
    {
        /// <summary>
        /// Gets or Sets SearchFromDate
        /// </summary>
        public DateTime SearchFromDate { get; set; }

        /// <summary>
        /// Gets or Sets SearchToDate
        /// </summary>
        public DateTime SearchToDate { get; set; }
    }
}
