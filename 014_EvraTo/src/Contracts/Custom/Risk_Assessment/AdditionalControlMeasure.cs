/*
 * Record for one additional control measure tied to a hazard and a vessel by HazardId and
 * VesselId, with action and review dates and update audit fields.
 */
using System;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class AdditionalControlMeasure
    {
        public string AdditionalControlMeasureId { get; set; }
        public string HazardId { get; set; }
        public string VesselId { get; set; }
        public string AdditionalControlRARNumber { get; set; }
        public string FurtherRisk { get; set; }
        /// <summary>
        /// Non-nullable, so a date that is never set reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ActionDate { get; set; }
        public DateTime ReviewDate { get; set; }
        public string UpdatedSite { get; set; }
        public string UpdatedBy { get; set; }
        public bool IsFCMEditable { get; set; }
    }
}
