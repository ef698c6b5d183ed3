/*
 * Adds a non-approved crew list and a direct-employment flag to the fields of
 * PayrollProcessRequest. All lists are null until set.
 */
using System.Collections.Generic;


namespace EvraTo.Contracts.Custom.GrossPayroll
{
	public class PayrollProcessRequest_MV
	{
		public List<string> PayperiodList { get; set; }
		public List<string> CrewList { get; set; }
        public List<string> NonApprovedCrewList { get; set; }
        public bool IsOffSigners { get; set; }
        public bool MarkInitialBalancesImported { get; set; }
        public bool IsForDirectEmployment { get; set; }
    }
}
