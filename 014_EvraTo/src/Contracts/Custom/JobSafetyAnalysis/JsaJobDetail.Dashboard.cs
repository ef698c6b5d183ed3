namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa job detail returned by GetJobSafetyReport (its file name differs from JSAJobDetail.cs
    /// only in case, which the build does not tell apart).
    /// </summary>
    public class JsaJobDetail
    {
        public int PendingOfficeApprovalCount { get; set; }
        public int ReducedRiskCount { get; set; }
        public int ReopenedCount { get; set; }
        public int ResidualRiskHighCount { get; set; }
        public int ResidualRiskSignificantCount { get; set; }
        public int ResidualRiskVeryHighCount { get; set; }
        public string Status { get; set; }
    }
}
