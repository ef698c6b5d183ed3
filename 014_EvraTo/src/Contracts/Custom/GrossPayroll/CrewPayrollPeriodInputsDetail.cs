/*
 * Records one payroll period input for a pay scale item, with a nullable Value, a nullable
 * IsCancelled and the user who updated it. UpdatedOn is non-nullable and reads DateTime.MinValue
 * when unset.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewPayrollPeriodInputsDetail
    {
        public string PpiId { get; set; }

        public string PpcId { get; set; }

        public decimal? Value { get; set; }

        public string PsnId { get; set; }

        public string PayscaleName { get; set; }

        public bool? IsCancelled { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime UpdatedOn { get; set; }

    }
}
