/*
 * Request contract that names which crew complement to read or change. It gives a bid request,
 * option number, vessel sub type, budget start year and rank, plus nationality filters.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOptionCrewComplementRequest
    {
        [DataMember]
        public string BidRequestId { get; set; }
        [DataMember]
        public string OptionNumber { get; set; }
        [DataMember]
        public string VesselSubTypeId { get; set; }
        [DataMember]
        public int BudgetFromYear { get; set; }
        [DataMember]
        public string RankId { get; set; }
        [DataMember]
        public string NationalityId { get; set; }
        [DataMember]
        public string OfficerNationalityId { get; set; }
        [DataMember]
        public string RatingNationalityId { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        /// <summary>
        /// Both enum properties are nullable, so an unset source or nationality action travels as
        /// null instead of as the enum's default member.
        /// </summary>
        [DataMember]
        public CrewComplementSource? CrewComplementSource { get; set; }
        [DataMember]
        public UpdateNationalityActions? UpdateNationalityAction { get; set; }
    }
}
