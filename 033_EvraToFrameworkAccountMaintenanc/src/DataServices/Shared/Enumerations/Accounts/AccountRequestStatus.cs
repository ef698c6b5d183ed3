using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The status of an account request; the key is the request's ArsId.
    /// </summary>
    public enum AccountRequestStatus
    {
        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected
    }
}
