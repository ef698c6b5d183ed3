using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The MO Embarking Type.
    /// </summary>
    public enum MOEmbarkingType
    {
    }
}
