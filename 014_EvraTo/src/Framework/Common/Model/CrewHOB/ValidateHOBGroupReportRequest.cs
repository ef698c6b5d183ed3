/*
 * Group id with optional start and end dates. Both dates are nullable, so either may be missing.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class ValidateHOBGroupReportRequest
    {
        public string HobGroupId { get; set; }

        public DateTime? HobReportStartDate { get; set; }

        public DateTime? HobReportEndDate { get; set; }

    }
}
