/*
 * Carries one crew wage cost row to be saved: ids for the cost, crew complement, template node and
 * account, the cost and assumed cost, remarks, contract length, sort order, and several flags.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    #region Class - SaveCrewWagesDetails
    /// <summary>
    /// This class has no DataContract attribute, so the DataContractSerializer ignores its
    /// DataMember marks and serializes every public read/write property.
    /// </summary>
    public class SaveCrewWagesDetails
    {
        [DataMember]
        public bool IsCbaTrue { get; set; }
        [DataMember]
        public string CcoId { get; set; }
        [DataMember]
        public decimal? Cost { get; set; }
        [DataMember]
        public decimal? BudAssumpnCost { get; set; }
        [DataMember]
        public string CtsId { get; set; }
        [DataMember]
        public string Remarks { get; set; }
        [DataMember]
        public string BccId { get; set; }
        [DataMember]
        public bool IsCtsIncluded { get; set; }
        [DataMember]
        public int? ContractLen { get; set; }
        [DataMember]
        public string ChhId { get; set; }
        [DataMember]
        public string AccId { get; set; }
        [DataMember]
        public decimal? SortOrder { get; set; }
        [DataMember]
        public string CtsName { get; set; }
        [DataMember]
        public bool? IsActive { get; set; }
        [DataMember]
        public bool? IsAfterOverlapPercentage { get; set; }
    }
    #endregion
}
