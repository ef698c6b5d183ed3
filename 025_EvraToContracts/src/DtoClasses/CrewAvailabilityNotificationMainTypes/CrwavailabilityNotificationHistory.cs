/*
 * Records one history entry of a crew member's availability notification, with who created and
 * updated it and when. Members serialize by DataMember Order, which differs from declaration
 * order, and are checked by DataAnnotations when a validator runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.CrewAvailabilityNotificationMainTypes
{
    [Serializable]
    [DataContract]
    public class CrwavailabilityNotificationHistory
    {
        [DataMember(Order = 1)] public int? ContractLength { get; set; }
        /// <summary>
        /// StringLength(1) admits at most a single character here.
        /// </summary>
        [StringLength(1)]
        [DataMember(Order = 2)] public string ContractUnitType { get; set; }
        [StringLength(20)]
        [Required]
        [DataMember(Order = 3)] public string CreatedBy { get; set; }
        [Required]
        [DataMember(Order = 4)] public DateTime CreatedOn { get; set; }
        
        /// <summary>
        /// Declared before CrewId but serialized seventh, after CrewId (5) and FromDate (6);
        /// changing these Order values shifts the serialized layout.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 7)] public string CrewAvailabilityNotificationHistoryId { get; set; }
       
        [StringLength(12)]
        [DataMember(Order = 8)] public string CrewAvailabilityNotificationId { get; set; }
        
        [StringLength(12)]
        [Required]
        [DataMember(Order = 5)] public string CrewId { get; set; }
        [DataMember(Order = 6)] public DateTime? FromDate { get; set; }
        [Required]
        [DataMember(Order = 9)] public bool IsAvailable { get; set; }
        [Required]
        [DataMember(Order = 10)] public DateTime LastUpdatedDateUtc { get; set; }
        [DataMember(Order = 11)] public DateTime? PreferredOnBoardDate { get; set; }
        
        [StringLength(20)]
        [Required]
        [DataMember(Order = 12)] public string UpdatedBy { get; set; }
        [Required]
        [DataMember(Order = 13)] public DateTime UpdatedOn { get; set; }
    }
    
}
