namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    public class JSAAttributeDetail
    {
    }
}
