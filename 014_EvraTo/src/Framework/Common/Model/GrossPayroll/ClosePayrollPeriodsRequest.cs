/*
 * Batches several PayrollPeriodRequest entries to close together, with an off-signers flag and a
 * flag for fetching additional details.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class ClosePayrollPeriodsRequest
    {
        public List<PayrollPeriodRequest> CloseRequest { get; set; }

        public bool IsForOffsigners { get; set; }

        public bool FetchAdditionalDetails { get; set; }
    }
}
