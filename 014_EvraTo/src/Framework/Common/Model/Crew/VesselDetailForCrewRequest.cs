/*
 * Keys a vessel detail lookup by vessel id and a non-nullable start date that reads as
 * DateTime.MinValue when unset.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System;

    public class VesselDetailForCrewRequest
    {
        public string VesselId { get; set; }
        public DateTime StartDate { get; set; }
    }
}
