/*
 * Holds one dated action entry linked to an insurance claim through InsuranceClaimId, as a
 * data-contract DTO with creation and update audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[DataContract]
	[Serializable]
    public class InsuranceClaimActions
    {
        [StringLength(2147483647)]
        [DataMember(Order = 1)]
        public string Action { get; set; }

        [StringLength(20)]
        [DataMember(Order = 9)]
        public string CreatedBy { get; set; }

        [DataMember(Order = 10)]
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// Date is a non-nullable DateTime, so Required is satisfied even when it was never set and
        /// still holds DateTime.MinValue.
        /// </summary>
        [Required]
        [DataMember(Order = 2)]
        public DateTime Date { get; set; }

        [Key]
        [StringLength(12)]
        [DataMember(Order = 4)]
        public string Id { get; set; }

        /// <summary>
        /// Uses the same 12-character limit as InsuranceClaim.Id.
        /// </summary>
        [Required]
        [StringLength(12)]
        [DataMember(Order = 8)]
        public string InsuranceClaimId { get; set; }

        [DataMember(Order = 3)]
        public bool? IsDeleted { get; set; }

        [Required]
        [StringLength(100)]
        [DataMember(Order = 5)]
        public string Name { get; set; }

        [StringLength(20)]
        [DataMember(Order = 6)]
        public string UpdatedBy { get; set; }

        [DataMember(Order = 7)]
        public DateTime? UpdatedOn { get; set; }
    }
}
