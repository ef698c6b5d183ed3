/*
 * Parameters for a quarterly report print: a fleet id and an RdhId, plus an optional start and end
 * date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PrintTALVILIXReportQuarterlyRequest
    {
        public string FleetId { get; set; }

        public string RdhId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
