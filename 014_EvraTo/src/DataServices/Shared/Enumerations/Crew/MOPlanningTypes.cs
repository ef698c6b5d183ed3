using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The MO Planning Types.
    /// </summary>
    public enum MOPlanningTypes
    {
    }
}
