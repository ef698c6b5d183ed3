/*
 * Defines one master rule with a name, short code, description, optional value with optional
 * bounds, an active flag and its last update.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class HobReportMasterRuleDetails
    {
        public string HMRId { get; set; }
        public string HMRName { get; set; }
        public string HMRDescriprion { get; set; }
        public int? HMRValue { get; set; }
        public int? HMRMinValue { get; set; }
        public int? HMRMaxValue { get; set; }
        public bool IsActive { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// UpdatedOn is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        public string HMRShortCode { get; set; }
    }
}
