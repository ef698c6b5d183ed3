using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Closure details for an office MOC
    /// </summary>
    public class OfficeMocClosureDetails
    {
        /// <summary>
        /// MOC identifier
        /// </summary>
        public string ModId { get; set; }

        /// <summary>
        /// Closure checklist items
        /// </summary>
        public List<OfficeMocCheckListDetail> CheckList { get; set; }

        /// <summary>
        /// Closing remarks for the MOC
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// MOC type identifier (Temporary or Permanent)
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// Next review date
        /// </summary>
        public DateTime? NextReviewDate { get; set; }
    }
}
