using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The OCR Recovery Audit Event Type.
    /// </summary>
    public enum OCRRecoveryAuditEventType
    {
    }
}
