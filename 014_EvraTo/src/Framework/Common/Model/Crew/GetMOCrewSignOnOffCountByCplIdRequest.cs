/*
 * Request carrying a crew pool id and an optional start date and end date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetMOCrewSignOnOffCountByCplIdRequest
    {
        public string CrewPoolId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
