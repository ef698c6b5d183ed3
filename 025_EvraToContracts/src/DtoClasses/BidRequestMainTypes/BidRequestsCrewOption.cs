/*
 * Links a crew option to a bid request together with officer and rating nationality ids, all as
 * length-limited strings checked when DataAnnotations validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.BidRequestMainTypes
{
    [Serializable]
    [DataContract]
    public class BidRequestsCrewOption
    {
        /// <summary>
        /// Declaration order is not wire order: DataMember Order serializes CrewOptionId first,
        /// then BidRequestId, OptionNumber and the two nationality ids.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 2)] public string BidRequestId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)] public string CrewOptionId { get; set; }

        [StringLength(6)]
        [DataMember(Order = 4)] public string OfficersNationalityId { get; set; }

        [StringLength(2)]
        [DataMember(Order = 3)] public string OptionNumber { get; set; }

        [StringLength(6)]
        [DataMember(Order = 5)] public string RatingsNationalityId { get; set; }
    }
}
