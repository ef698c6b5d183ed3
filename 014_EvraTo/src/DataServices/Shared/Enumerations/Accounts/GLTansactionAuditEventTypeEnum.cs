using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The GL Tansaction Audit Event Type Enum.
    /// </summary>
    public enum GLTansactionAuditEventTypeEnum
    {
    }
}
