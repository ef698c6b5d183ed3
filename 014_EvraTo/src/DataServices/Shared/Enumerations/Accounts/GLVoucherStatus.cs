/*
 * Two voucher states: Uncleared is 0, so an unset field reads as Uncleared, and PendingApproval is
 * 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The GL Voucher Status.
    /// </summary>
    public enum GLVoucherStatus
    {
        [EnumValueData(Name = "Uncleared", KeyValue = "Uncleared")]
        Uncleared,

        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval
    }
}
