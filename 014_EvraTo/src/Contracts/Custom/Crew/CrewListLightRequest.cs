/*
 * Holds a vessel id and its general type for a light crew list request.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewListLightRequest
    {
        public String VesselId { get; set; }
        public string VesselGeneralType { get; set; }
    }
}
