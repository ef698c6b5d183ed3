/*
 * Carries the overtime inputs to save for one crew cost row: overlap percentage, overtime hours
 * and contract length, all nullable. With no DataContract attribute on the class, every public
 * property is serialized.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    #region Class - SaveOvertimeWages
    public class SaveOvertimeWages
    {
        [DataMember]
        public string CcoId { get; set; }
        [DataMember]
        public decimal? OvrlpPercentage { get; set; }
        [DataMember]
        public decimal? OvrtimeHrs { get; set; }
        [DataMember]
        public string BccId { get; set; }
        [DataMember]
        public int? ContractLen { get; set; }
    }
    #endregion
}
