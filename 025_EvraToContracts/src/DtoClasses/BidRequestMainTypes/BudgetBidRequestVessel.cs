/*
 * Identifies a vessel within a bid request by its own id, IMO number and name, with
 * BidRequestVesselId as the only Required member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.BidRequestMainTypes
{
    [Serializable]
    [DataContract]
    public class BudgetBidRequestVessel
    {
        /// <summary>
        /// Order 4 puts BidRequestId last when serialized, after the vessel id, IMO number and
        /// name.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 4)] public string BidRequestId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)] public string BidRequestVesselId { get; set; }

        [StringLength(100)]
        [DataMember(Order = 2)] public string ImoNumber { get; set; }

        [StringLength(60)]
        [DataMember(Order = 3)] public string VesselName { get; set; }
    }
}
