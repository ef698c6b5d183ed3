/*
 * Lists nine risk levels, valued 0 (Critical) to 8 (HighRiskOperatorControlled) by declaration
 * order.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Cowrisk factor.
    /// </summary>
    public enum COWRiskFactor
    {
        Critical,
        NonCritical,
        ForInformation,
        High,
        Medium,
        Low,
        LowRisk,
        LowRiskNotCovered,
        HighRiskOperatorControlled
    }
}
