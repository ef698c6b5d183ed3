namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Contract length per crew member. ContractLOCUnit gives the unit of ContractLOC.
    /// </summary>
    public class CrewsPermanentContractLOCResponse
    {
        /// <summary>
        /// Unique idenification for crew
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Number of days of lenght of contract for permanent employees
        /// </summary>
        public int? ContractLOC { get; set; }

        /// <summary>
        /// Unit of Lenght of contract for permanent employees 
        /// </summary>
        public string ContractLOCUnit { get; set; }
    }
}
