namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// seafarer core entities (cp/mobilisation offices)
    /// </summary>
    public class SeafarerCoreEntities
    {
        /// <summary>
        /// crew id
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Mobilisaton office (with short desc) with a "Default" which is set to the external office
        /// where 'Is Recruiting Office' is set to Yes
        /// </summary>
        public string CrewMobilisationOfficeId { get; set; }

        /// <summary>
        /// mobilisation office
        /// </summary>
        public string CrewMobilisationOffice { get; set; }

        /// <summary>
        /// Supply Office (with short desc) - Default set to external company where Is Supply Office is Yes
        /// </summary>
        public string CrewSupplyOfficeId { get; set; }

        /// <summary>
        /// crew supply office short description
        /// </summary>
        public string CrewSupplyOffice { get; set; }

        /// <summary>
        /// client id
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// client name
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// mobilisation cell identifier
        /// </summary>
        public string MobilisationCellId { get; set; }

        /// <summary>
        /// mobilisation cell
        /// </summary>
        public string MobilisationCell { get; set; }

        /// <summary>
        /// planning cell identifier
        /// </summary>
        public string PlanningCellId { get; set; }

        /// <summary>
        /// planning cell
        /// </summary>
        public string PlanningCell { get; set; }
    }
}
