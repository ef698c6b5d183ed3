namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselTrainingSystem
    /// </summary>
    public class VesselTrainingSystem
    {
        /// <summary>
        /// Gets or Sets ContractSupplierType
        /// </summary>
        public string ContractSupplierType { get; set; }

        /// <summary>
        /// Gets or Sets CSTAbbr
        /// </summary>
        public string CSTAbbr { get; set; }
    }
}
