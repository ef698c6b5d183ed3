using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Links a crew id and a service id to a service start date and end date, either of which may
    /// be null.
    /// </summary>
    public class CrewPlanningDurationDetails
    {
        public DateTime? ServiceStartDate { get; set; }

        public DateTime? ServiceEndDate { get; set; }

        public string CrewId { get; set; }

        public string ServiceId { get; set; }
    }
}
