/*
 * A vessel name with the start and end dates of a service, both nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class PersonalisedWageScaleVesselDetailsResponse
    {
        public string VesselName { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
    }
}
