/*
 * Records a crew member's availability notice as a data contract. It holds whether the crew member
 * is available and from when, a preferred boarding date, the contract length and unit, an estimate
 * flag, who updated it and when, and a list of history entries. Two Order values are shared:
 * CrewId and UpdatedBy both use 10, and CanIsEstimated and the history list both use 11.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.DtoClasses.CrewAvailabilityNotificationMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [SerializableAttribute()]
    [DataContractAttribute()]
    public class CrewAvailabilityNotificationMain
    {

        /// <summary>
        /// Ties on Order are broken alphabetically. CanIsEstimated is written before
        /// CrewAvailabilityNotificationHistories, and CrewId before UpdatedBy, so the wire sequence
        /// is Orders 1 to 7, then the two at 10, then the two at 11.
        /// </summary>
        [DataMemberAttribute(Order = 11)]
        public Nullable<bool> CanIsEstimated { get; set; }

        [DataMemberAttribute(Order = 4)]
        public Nullable<int> ContractLength { get; set; }

        /// <summary>
        /// StringLength(1) allows exactly one character, or null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        [DataMemberAttribute(Order = 5)]
        public string ContractLengthUnit { get; set; }

        /// <summary>
        /// Nothing in this class initializes the list, so it is null unless a caller or the
        /// deserializer sets it.
        /// </summary>
        [DataMemberAttribute(Order = 11)]
        public List<CrwavailabilityNotificationHistory> CrewAvailabilityNotificationHistories { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Key()]
        [DataMemberAttribute(Order = 1)]
        public string CrewAvailabilityNotificationId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 10)]
        public string CrewId { get; set; }

        [DataMemberAttribute(Order = 3)]
        public Nullable<System.DateTime> FromDate { get; set; }

        [DataMemberAttribute(Order = 2)]
        [System.ComponentModel.DataAnnotations.Required()]
        public bool IsAvailable { get; set; }

        [DataMemberAttribute(Order = 6)]
        public Nullable<System.DateTime> PreferredOnBoardDate { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 10)]
        public string UpdatedBy { get; set; }

        [DataMemberAttribute(Order = 7)]
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime UpdatedOn { get; set; }
    }
}
