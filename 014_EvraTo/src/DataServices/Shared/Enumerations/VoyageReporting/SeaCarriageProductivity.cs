using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// The Sea Carriage Productivity.
    /// </summary>
    public enum SeaCarriageProductivity
    {
    }
}
