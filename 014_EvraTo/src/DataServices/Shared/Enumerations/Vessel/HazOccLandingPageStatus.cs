using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Haz Occ Landing Page Status.
    /// </summary>
    public enum HazOccLandingPageStatus
    {
    }
}
