/*
 * Filters seniority rates by lists of PhaIds, PssIds and RankIds.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollSeniorityRatesRequest
    {
        public List<string> PhaIds { get; set; }

        public List<string> PssIds { get; set; }

        public List<string> RankIds { get; set; }
    }
}
