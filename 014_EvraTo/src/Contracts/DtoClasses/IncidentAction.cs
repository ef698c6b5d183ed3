namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// A corrective or preventive action of a hazardous occurrence (incident), as the vessel
    /// hazocc service reads, saves and closes it.
    /// </summary>
    public class IncidentAction
    {
    }
}
