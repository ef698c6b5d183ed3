/*
 * Result row keyed by PosId that records a berth-detail missing reason together with who added it
 * and when.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class ActivitySpecificDetailResponse
    {
        public string PosId { get; set; }

        public string BerthDetailMissingReason { get; set; }

        public string BerthDetailMissingReasonAddedBy { get; set; }

        /// <summary>
        /// Nullable, so a row with no reason recorded can leave both the author and this date
        /// empty.
        /// </summary>
        public DateTime? BerthDetailMissingReasonAddedOn { get; set; }
    }
}
