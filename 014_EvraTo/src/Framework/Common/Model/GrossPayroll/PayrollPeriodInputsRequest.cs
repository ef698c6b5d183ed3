/*
 * Filters payroll period inputs by lists of PpcIds and PsnIds.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPeriodInputsRequest
    {
        public List<string> PpcIds { get; set; }

        public List<string> PsnIds { get; set; }
    }
}
