using System;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    /// <summary>
    /// Further control measure of a management of change's hazard; action and review dates are
    /// non-nullable, so unset values default to DateTime.MinValue.
    /// </summary>
    public class MOCFurtherControlMeasure
    {
        public string MfmId { get; set; }
        public string MohId { get; set; }
        public string AdditionalControlRARNumber { get; set; }
        public string FurtherRisk { get; set; }
        public DateTime ActionDate { get; set; }
        public DateTime ReviewDate { get; set; }
        public string UpdatedSite { get; set; }
        public string UpdatedBy { get; set; }
    }
}
