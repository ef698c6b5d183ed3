using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Yard Berth Type.
    /// </summary>
    public enum YardBerthType
    {
    }
}
