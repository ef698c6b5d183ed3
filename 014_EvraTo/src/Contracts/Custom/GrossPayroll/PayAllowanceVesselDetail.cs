/*
 * Holds one vessel's allowance setup as settable properties, linked to other records through
 * string ids. It also has an optional date range and two lists of the same mapping type, one for
 * ranks and one for berths.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayAllowanceVesselDetail
    {
        public string PavId { get; set; }
        public string VesId { get; set; }
        public string AlhId { get; set; }
        public string PayScaleItemName { get; set; }
        public string CurId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool UseDefaultRank { get; set; }
        public string Notes { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns it; BerthMappings behaves
        /// the same way.
        /// </summary>
        public List<PayAllowanceVesselRankBerthMappingDetail> RankMappings { get; set; }
        public List<PayAllowanceVesselRankBerthMappingDetail> BerthMappings { get; set; }
    }
}
