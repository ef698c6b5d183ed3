namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The reschedule defect work order returned by GetDefectWORescheduleForEdit.
    /// </summary>
    public class RescheduleDefectWorkOrder
    {
    }
}
