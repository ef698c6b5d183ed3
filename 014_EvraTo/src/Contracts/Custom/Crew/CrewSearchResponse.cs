/*
 * Returns one crew search hit with names, nationality id, rank short code and category, service
 * status and an optional end date.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewSearchResponse
    {
        public string CrewId { get; set; }

        public string Forename { get; set; }

        public string Lastname { get; set; }

        public string NationalityId { get; set; }

        public string RankShortCode { get; set; }

        public string ServiceStatus { get; set; }

        public DateTime? EndDate { get; set; }

        public string RankCategory { get; set; }
    }
}
