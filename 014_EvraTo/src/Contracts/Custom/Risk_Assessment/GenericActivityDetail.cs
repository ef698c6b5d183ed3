/*
 * Describes one generic risk assessment activity with its vessel-type applicability flags, audit
 * fields and system area, and nests its hazards and bookmarks so a whole activity travels as one
 * object.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class GenericActivityDetail
    {
        public string RagId { get; set; }
        public int RagRef { get; set; }
        public string RagActivity { get; set; }
        public int RagInterval { get; set; }
        /// <summary>
        /// These applicability flags are independent booleans; nothing in this type stops several
        /// of them being true together.
        /// </summary>
        public bool RagIsCargoVessel { get; set; }
        public bool RagIsLeisureVessel { get; set; }
        public bool RagIsAllVessel { get; set; }
        public bool RagIsOffshore { get; set; }
        public bool RagIsOfficeTemplate { get; set; }

        public bool RagActive { get; set; }
        public string RagUpdatedSite { get; set; }
        public string RagUpdatedBy { get; set; }
        public DateTime RagUpdatedOn { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemAreaDescription { get; set; }
        /// <summary>
        /// Both lists stay null until assigned, so readers must check before iterating.
        /// </summary>
        public List<GenericHazardsDetail> HazardsDetails { get; set; }
        public List<GenericBookmarkDetail> GenActivityBookmarkDetail { get; set; }

        public bool RagApplicableForPMSReschedule { get; set; }
        public string RalIdType { get; set; }
    }
}
