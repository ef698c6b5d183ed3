namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa risk assessment detail returned by JSAMapRiskAssessment.
    /// </summary>
    public class JSARiskAssessmentDetail
    {
    }
}
