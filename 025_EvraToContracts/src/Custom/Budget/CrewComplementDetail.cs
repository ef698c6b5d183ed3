/*
 * One crew complement row, pairing rank, nationality, contract length and pay scale year with two
 * sequence numbers and new, modified and deleted flags. CreateBudgetOptionRequest carries a list
 * of these rows.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CrewComplementDetail
    {
        [DataMember]
        public string RankId { get; set; }

        [DataMember]
        public string NationalityId { get; set; }

        /// <summary>
        /// ContractLength is nullable, so a row can carry no length; CrewComplementXml holds a
        /// ContractLength as a string instead.
        /// </summary>
        [DataMember]
        public int? ContractLength { get; set; }

        [DataMember]
        public string PayScaleYearId { get; set; }

        [DataMember]
        public string BudgetCrewComplementId { get; set; }

        [DataMember]
        public string OldCrewComplementId { get; set; }

        [DataMember]
        public int CrwRankSequence { get; set; }

        [DataMember]
        public int CrwRankCatSquence { get; set; }

        [DataMember]
        public bool IsNewComplement { get; set; }

        [DataMember]
        public bool IsModified { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
