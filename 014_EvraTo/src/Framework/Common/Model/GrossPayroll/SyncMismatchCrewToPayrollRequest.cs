/*
 * Carries mismatched crew details to sync into the payroll named by PayId.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SyncMismatchCrewToPayrollRequest
    {
        public string PayId { get; set; }

        public List<MismatchedCrewDetails> CrewList { get; set; }
    }
}
