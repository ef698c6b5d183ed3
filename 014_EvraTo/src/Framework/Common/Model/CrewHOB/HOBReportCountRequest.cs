/*
 * Takes a CplId and a non-nullable HrpEndDate as input for a report count.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HOBReportCountRequest
    {
        public string CplId { get; set; }

        public DateTime HrpEndDate { get; set; }
    }
}
