/*
 * Describes one MoAPS validation result for a crew member's service. It holds crew and set ids,
 * names and PCN, an error count with description, vessel and rank, service start and end dates,
 * and LOCLength with LOCUnit. The service dates are non-nullable DateTime, so they default to
 * DateTime.MinValue when not set.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMoAPSValidationDetail
    {
        #region Public Properties

        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewPcn { get; set; }
        public int ErrorCount { get; set; }
        public string ErrorDescription { get; set; }
        public string VesselName { get; set; }
        public string RankDesc { get; set; }
        public DateTime SrvStartDate { get; set; }
        public DateTime SrvEndDate { get; set; }
        public int LOCLength { get; set; }
        public string LOCUnit { get; set; }

        #endregion
    }
}
