using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// The Day Part.
    /// </summary>
    public enum DayPart
    {
    }
}
