using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Completion Status.
    /// </summary>
    public enum CompletionStatus
    {
    }
}
