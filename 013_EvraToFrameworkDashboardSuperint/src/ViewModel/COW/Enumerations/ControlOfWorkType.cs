namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.COW.Enumerations
{
    /// <summary>
    /// Specifies various types of Control of work.
    /// </summary>
    public enum ControlOfWorkType
    {
        /// <summary>
        /// Low risk control of work.
        /// </summary>
        LowRiskCOW,

        /// <summary>
        /// High risk control of work.
        /// </summary>
        HighRiskCOW,

        /// <summary>
        /// Medium risk control of work.
        /// </summary>
        MediumRiskCOW,

        /// <summary>
        /// Control of work awaiting approval.
        /// </summary>
        AwaitingApproval
    }
}
