/*
 * Names one pay period and a list of PpcIds to check for non-approved crew.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class NonApprovedCrewDetailRequest
    {
        public string PayPeriodId { get; set; }

        public List<string> PpcIds { get; set; }
    }
}
