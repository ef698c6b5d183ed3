using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The status of an accounting company as the account screens show it.
    /// </summary>
    public enum AccountingCompanyDisplayStatus
    {
        [EnumValueData(Name = "In Active", KeyValue = "InActive")]
        InActive
    }
}
