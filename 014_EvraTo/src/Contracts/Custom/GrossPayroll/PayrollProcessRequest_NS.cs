/*
 * Matches PayrollProcessRequest_MV except for the direct-employment flag, and keeps separate lists
 * of crew and non-approved crew.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollProcessRequest_NS
    {
        public List<string> PayperiodList { get; set; }
        public List<string> CrewList { get; set; }
        public List<string> NonApprovedCrewList { get; set; }
        public bool IsOffSigners { get; set; }
        public bool MarkInitialBalancesImported { get; set; }
    }
}
