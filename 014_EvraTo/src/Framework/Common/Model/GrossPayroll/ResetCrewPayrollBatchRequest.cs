/*
 * Resets payroll for a crew list under one PayId, optionally resetting the pay period, with PpcIds
 * listed for exclusion.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class ResetCrewPayrollBatchRequest
    {
        public string PayId { get; set; }

        public List<CrewServiceDetails> CrewList { get; set; }

        public bool ResetPayPeriod { get; set; }

        public List<string> ExcludeCrewPpcIdList { get; set; }
    }
}
