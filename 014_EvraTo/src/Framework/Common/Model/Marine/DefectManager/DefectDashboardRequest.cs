/*
 * Describes a dashboard query: a time window given both as a month count and as start and end
 * dates, a vessel, menu and identifier scope, two rating-id lists, and one boolean switch per
 * header counter.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectDashboardRequest
    {
        /// <summary>
        /// An int that defaults to 0. It is independent of StartDate and EndDate, and this type
        /// does not derive one from the other.
        /// </summary>
        public int CreatedInLastNMonths { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date is DateTime.MinValue, not null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string MenuType { get; set; }
        public string Identifier { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// ShowRatingIds and VOIRatingIds are two separate lists, and both stay null unless
        /// assigned.
        /// </summary>
        public List<string> ShowRatingIds { get; set; }
        /// <summary>
        /// Every IsShow flag defaults to false when omitted.
        /// </summary>
        public bool IsShowTotalOpenDefectVessel { get; set; }
        public bool IsShowOpenCriticalDefectVessel { get; set; }
        public bool IsShowOpenTechnicalDefectVessel { get; set; }
        public bool IsShowLessThanFourVOIDefectVessel { get; set; }
        public bool IsShowAwaitingClosureDefectVessel { get; set; }
        public bool IsShowReopenedDefectVessel { get; set; }
        public bool IsShowPendingRescheuleDefectVessel { get; set; }
        public bool IsShowPlannedForDrydockDefectVessel { get; set; }
        public bool IsShowPlannedForLayoverDefectVessel { get; set; }
        public bool IsShowPlannedAtPortDefectVessel { get; set; }
        public bool IsShowPlannedAtSeaDefectVessel { get; set; }
        public bool IsShowOpenAwtCOCDefectVessel { get; set; }
        public bool IsShowOpenAwtFlagDefectVessel { get; set; }
        public bool IsShowOpenApprovedCOCDefectVessel { get; set; }
        public bool IsShowOpenApprovedFlagDefectVessel { get; set; }
        public bool IsShowOpenActionDefectVessel { get; set; }
        public List<string> VOIRatingIds { get; set; }
    }
}
