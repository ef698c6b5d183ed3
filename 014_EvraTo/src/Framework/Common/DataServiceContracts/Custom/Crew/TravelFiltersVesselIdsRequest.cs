using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Filters used to select vessels for travel.
    /// </summary>
    public class TravelFiltersVesselIdsRequest
    {
        /// <summary>
        /// Gets the filter owner id
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// Gets the filter company id
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// Gets the filter travel cluster id
        /// </summary>
        public List<string> TravelClusterIds { get; set; }

        /// <summary>
        /// Gets the filter company cell ids
        /// </summary>
        public List<string> CmpCellIds { get; set; }
    }
}
