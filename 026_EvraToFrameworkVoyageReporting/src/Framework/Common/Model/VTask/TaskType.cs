namespace EvraTo.Framework.Common.Model.VTask
{
    /// <summary>
    /// The kind of document a queued task uploads when it has run (CreateTaskVCron's docTypeId).
    /// </summary>
    public enum TaskType
    {
        VoyagePerformancePDFExport
    }
}
