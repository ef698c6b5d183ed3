using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Previous Year Voucher Type.
    /// </summary>
    public enum PreviousYearVoucherType
    {
        [EnumValueData(Name = "THIS", KeyValue = "THIS")]
        THIS
    }
}
