using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Message Status.
    /// </summary>
    public enum MessageStatus
    {
    }
}
