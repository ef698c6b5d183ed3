/*
 * One contract length assumption row keyed by header, rank category, sub-vessel and nationality
 * ids, plus ContractLengthDetId. ContractLength is nullable, so a row may carry no length.
 */
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CrewContractLengthAssumDetail
    {

        [DataMember]
        public string HeaderId { get; set; }

        [DataMember]
        public string RankCategoryId { get; set; }

        [DataMember]
        public string SubVesselId { get; set; }

        [DataMember]
        public string NationalityId { get; set; }

        [DataMember]
        public int? ContractLength { get; set; }

        [DataMember]
        public string ContractLengthDetId { get; set; }
    }
}
