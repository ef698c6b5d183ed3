using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Catalogue Audit Log Event Type.
    /// </summary>
    public enum CatalogueAuditLogEventType
    {
    }
}
