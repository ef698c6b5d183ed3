using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Account Audit Event Type.
    /// </summary>
    public enum AccountAuditEventType
    {
    }
}
