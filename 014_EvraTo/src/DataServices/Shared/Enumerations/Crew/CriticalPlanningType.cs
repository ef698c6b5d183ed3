using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Critical Planning Type.
    /// </summary>
    public enum CriticalPlanningType
    {
    }
}
