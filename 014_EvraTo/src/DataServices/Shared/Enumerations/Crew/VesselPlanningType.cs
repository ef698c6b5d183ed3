using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Vessel Planning Type.
    /// </summary>
    public enum VesselPlanningType
    {
    }
}
