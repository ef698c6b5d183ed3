namespace EvraTo.Framework.Common.Module.ViewModel.VesselEPermit
{
    /// <summary>
    /// The kinds of records a management of change task can be linked to, one section each.
    /// </summary>
    public enum TaskLinkType
    {
        WorkOrder,
        Requisition,
        Permits,
        JSA,
        DefectManager
    }
}
