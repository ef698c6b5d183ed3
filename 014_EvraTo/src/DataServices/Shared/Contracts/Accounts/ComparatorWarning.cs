using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// A single invoice comparator warning: its priority and the text shown for it.
    /// </summary>
    public class ComparatorWarning
    {
        public WarningPriority ComparatorWarningPriority { get; set; }
        public string ComparatorWarningDescription { get; set; }
    }
}
