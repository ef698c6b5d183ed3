/*
 * Holds a service's optional start and end dates and a nullable integer SasId.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class ComplianceCrewServiceSummary
    {
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }
        public int? SasId { get; set; }
    }
}
