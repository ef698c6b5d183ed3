/*
 * Holds a client's payroll period summary. PayrollYear and IsPreProcessedEstimatesRequired are
 * non-nullable, so they read 0 and false when unset, while PayPeriod and IsPensionFundMatch can be
 * null.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientDetailReponse
    {
        public string ClientId { get; set; }
        public string PayId { get; set; }
        public int PayrollYear { get; set; }
        public DateTime? PayPeriod { get; set; }
        public string PrlStatusId { get; set; }
        public bool? IsPensionFundMatch { get; set; }
        public string TravelPayId { get; set; }
        public bool IsPreProcessedEstimatesRequired { get; set; }
    }
}
