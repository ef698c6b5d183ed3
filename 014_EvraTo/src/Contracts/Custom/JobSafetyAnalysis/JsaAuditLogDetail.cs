namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa audit log detail returned by GetJsaAuditLogByJobId.
    /// </summary>
    public class JsaAuditLogDetail
    {
    }
}
