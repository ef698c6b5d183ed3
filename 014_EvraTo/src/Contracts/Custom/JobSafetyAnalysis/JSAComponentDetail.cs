namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa component detail sent with NavigateToLinkedComponentDetailsDialog.
    /// </summary>
    public class JSAComponentDetail
    {
    }
}
