using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Svl Vessel From Planning Config Output Req Type.
    /// </summary>
    public enum SvlVesselFromPlanningConfigOutputReqType
    {
    }
}
