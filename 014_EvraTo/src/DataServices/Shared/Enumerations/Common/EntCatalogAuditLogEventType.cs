using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Entity Catalog Audit Log Event Type.
    /// </summary>
    public enum EntCatalogAuditLogEventType
    {
    }
}
