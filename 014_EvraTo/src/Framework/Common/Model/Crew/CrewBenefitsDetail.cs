/*
 * Describes one benefit record held by a crew member, with an optional validity window, audit
 * stamps, notes and flags; every date is nullable, so a missing date stays null rather than taking
 * a default value.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewBenefitsDetail
    {
        public string CrewId { get; set; }
        public string BenefitId { get; set; }
        public string BenefitName { get; set; }
        public string BenefitNumber { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool IsActive { get; set; }
        public string Notes { get; set; }
        public int BenefitTypeId { get; set; }
        public int AttachmentCount { get; set; }
        public bool IsCancelled { get; set; }
        public string UserDisplayName { get; set; }
        /// <summary>
        /// Holds several type ids alongside the single BenefitTypeId; nothing here ties the two
        /// together.
        /// </summary>
        public List<int> BenefitTypeIds { get; set; }
      
    }
}
