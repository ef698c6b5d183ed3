/*
 * Holds two budget statuses, Draft (0, and so the default) and Pending (1), each keyed by its own
 * name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Status.
    /// </summary>
    public enum BudgetStatus
    {
        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending
    }
}
