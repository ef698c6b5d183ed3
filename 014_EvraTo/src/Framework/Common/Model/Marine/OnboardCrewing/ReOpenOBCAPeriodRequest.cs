namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    /// <summary>
    /// Reopens a closed payroll period. ReOpenReason records why the period was reopened.
    /// </summary>
    public class ReOpenOBCAPeriodRequest
    {
        /// <summary>
        /// Onboard Crew Payroll Header Id
        /// </summary>
        public string OphId { get; set; }

        /// <summary>
        /// Onboard Crew Payroll Id
        /// </summary>
        public string PayId { get; set; }

        /// <summary>
        /// Reason for reopening of period
        /// </summary>
        public string ReOpenReason { get; set; }
    }
}
