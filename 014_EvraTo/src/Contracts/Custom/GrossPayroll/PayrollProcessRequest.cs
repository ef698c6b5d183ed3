/*
 * Asks for payroll processing over lists of pay period ids and crew ids, with two flags that
 * default to false.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollProcessRequest
    {
        public List<string> PayperiodList { get; set; }
        public List<string> CrewList { get; set; }
        public bool IsOffSigners { get; set; }
        public bool MarkInitialBalancesImported { get; set; }
    }
}
