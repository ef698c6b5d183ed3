using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Entity Comparator Warning Priority.
    /// </summary>
    public enum EntityComparatorWarningPriority
    {
    }
}
