/*
 * Filters payroll period transaction headers by PpcIds, one PayId and a list of payroll status
 * strings.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPeriodTranHeaderRequest
    {
        public List<string> PpcIds { get; set; }

        public string PayId { get; set; }
        public List<string> PayrollStatuses { get; set; }
    }
}
