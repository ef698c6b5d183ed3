/*
 * Enum with no members; its default value, 0, has no name.
 */
namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    public enum PRLAuditEventType
    {
    }
}
