using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Entity Invoice Comparator Status.
    /// </summary>
    public enum EntityInvoiceComparatorStatus
    {
    }
}
