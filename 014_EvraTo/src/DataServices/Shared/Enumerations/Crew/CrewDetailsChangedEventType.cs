using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Details Changed Event Type.
    /// </summary>
    public enum CrewDetailsChangedEventType
    {
    }
}
