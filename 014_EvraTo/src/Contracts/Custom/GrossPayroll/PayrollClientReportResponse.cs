/*
 * Answers a client report request with a batch request id and a list of client ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollClientReportResponse
    {
        public string BatchRequestId { get; set; }
        public List<string> ClienIdList { get; set; }
    }
}
