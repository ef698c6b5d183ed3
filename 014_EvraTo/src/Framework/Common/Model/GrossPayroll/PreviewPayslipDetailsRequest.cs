/*
 * Request wrapping a list of payroll period requests with two flags and an optional
 * PayslipGenerationStage.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PreviewPayslipDetailsRequest
    {
        public List<PayrollPeriodRequest> PreviewPayslipRequest { get; set; }
        public bool IsForOffsigners { get; set; }
        public bool FetchAdditionalDetails { get; set; }
        /// <summary>
        /// The explicit null initializer matches the default, so the stage stays unset unless a
        /// caller assigns one.
        /// </summary>
        public PayslipGenerationStage? PayslipGenerationFlag { get; set; } = null;
    }
}
