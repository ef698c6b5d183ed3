/*
 * Scopes a request by PayId and CoyId, with crew id and PPC_Id lists that stay null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollPeriodRequest
    {
        public string PayId { get; set; }
        public string CoyId { get; set; }
        public List<string> CrewIdList { get; set; }
        public List<string> PPC_IdList { get; set; }
    }
}
