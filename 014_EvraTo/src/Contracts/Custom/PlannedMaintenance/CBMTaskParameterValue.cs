/*
 * Describes one parameter value row: section number, name and description, unit and source values,
 * a minimum and maximum range, a user-input flag and parameter name and unit text.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CBMTaskParameterValue
    {
        public string CtvId { get; set; }

        public string CjpId { get; set; }

        public string SectionNumber { get; set; }

        public string Section { get; set; }

        public string SectionDescription { get; set; }

        public string MlaUnit { get; set; }

        public string MlaSource { get; set; }

        /// <summary>
        /// Both range limits are nullable decimals, so either limit may be missing.
        /// </summary>
        public decimal? MinimumRange { get; set; }

        public decimal? MaximumRange { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        public bool? AcceptUserInput { get; set; }

        /// <summary>
        /// To bind parameter name
        /// </summary>
        public string ParameterName { get; set; }

        /// <summary>
        /// To bind parameter unit
        /// </summary>
        public string ParameterUnit { get; set; }
    }
}
