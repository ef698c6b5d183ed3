using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Yard Drydock Type.
    /// </summary>
    public enum YardDrydockType
    {
    }
}
