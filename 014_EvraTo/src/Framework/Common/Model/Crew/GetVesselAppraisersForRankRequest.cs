/*
 * Request carrying a vessel id, a rank id and a date range. Both ends of the range are
 * non-nullable and default to DateTime.MinValue.
 */
using System;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetVesselAppraisersForRankRequest
    {
        public string VesselId { get; set; }

        public string RankId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
