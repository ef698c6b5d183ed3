namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The pms tech and insp overdue defects details returned by GetTMDBPmstechnicalAndInspectionOverdueDefects.
    /// </summary>
    public class PMSTechAndInspOverdueDefectsDetails
    {
    }
}
