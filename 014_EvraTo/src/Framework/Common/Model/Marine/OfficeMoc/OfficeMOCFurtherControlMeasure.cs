/*
 * Record of one further control measure, keyed by MfmId and tied to MohId and RahId, with action
 * and review dates and audit fields.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMOCFurtherControlMeasure
    {
        public string MfmId { get; set; }
        public string MohId { get; set; }
        public string RahId { get; set; }
        public string AdditionalControlRARNumber { get; set; }
        public string FurtherRisk { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset ActionDate or ReviewDate reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime ActionDate { get; set; }
        public DateTime ReviewDate { get; set; }
        public string UpdatedSite { get; set; }
        public string UpdatedBy { get; set; }
    }
}
