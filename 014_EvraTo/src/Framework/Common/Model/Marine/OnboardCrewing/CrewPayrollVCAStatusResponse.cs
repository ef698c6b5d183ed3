namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    /// <summary>
    /// Crew payroll and VCA Staus response.
    /// </summary>
    public class CrewPayrollVCAStatusResponse
    {
        /// <summary>
        /// Crew Id.
        /// </summary>
        public string CrewId { get; set; }
        /// <summary>
        /// VCA status present.
        /// </summary>
        public string VcaStatus { get; set; }
        /// <summary>
        /// Payroll status present.
        /// </summary>
        public string PayrollStatus { get; set; }
    }
}
