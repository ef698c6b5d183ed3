using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Vessel Insurance Placed By.
    /// </summary>
    public enum VesselInsurancePlacedBy
    {
    }
}
