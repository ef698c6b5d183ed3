/*
 * A serializable data contract for one B2Buser record keyed by UsrId, combining login fields,
 * per-feature Boolean? switches, audit fields and the linked company's id, email and name. Every
 * member has an Order, so elements are written from UsrDeleted (1) through CompanyCmpName (21).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    #region B2BUser DC
    [DataContract]
    [Serializable]
    public class B2Buser
    {
        [DataMember(Order = 18)]
        [StringLength(4)]
        public String CompanyCmpCoyId { get; set; }

        /// <summary>
        /// Company fields take Orders 18 to 21, after all user fields, and only CompanyCmpId is
        /// Required.
        /// </summary>
        [DataMember(Order = 20)]
        [StringLength(50)]
        public String CompanyCmpEmail { get; set; }

        [DataMember(Order = 19)]
        [StringLength(12)]
        [Required]
        public String CompanyCmpId { get; set; }

        [DataMember(Order = 21)]
        [StringLength(100)]
        public String CompanyCmpName { get; set; }

        [DataMember(Order = 9)]
        [Required]
        public Boolean PortEnabled { get; set; }

        /// <summary>
        /// UseCatering through UseQuotes can be null as well as true or false, so a reader must
        /// decide how to treat null. PortEnabled, by contrast, is non-nullable and always has a
        /// value.
        /// </summary>
        [DataMember(Order = 10)]
        public Boolean? UseCatering { get; set; }

        [DataMember(Order = 11)]
        public Boolean? UseConfirm { get; set; }

        [DataMember(Order = 12)]
        public Boolean? UseFreight { get; set; }

        [DataMember(Order = 13)]
        public Boolean? UseInvoice { get; set; }

        [DataMember(Order = 14)]
        public Boolean? UseQuotes { get; set; }

        [DataMember(Order = 1)]
        [Required]
        public Boolean UsrDeleted { get; set; }

        [DataMember(Order = 2)]
        [StringLength(100)]
        public String UsrDisplayName { get; set; }

        [DataMember(Order = 3)]
        [StringLength(100)]
        public String UsrEmail { get; set; }

        [DataMember(Order = 4)]
        [StringLength(100)]
        [Key]
        public String UsrId { get; set; }

        [DataMember(Order = 7)]
        public DateTime? UsrLoggedOn { get; set; }

        [DataMember(Order = 5)]
        [StringLength(20)]
        public String UsrLoginid { get; set; }

        [DataMember(Order = 15)]
        [StringLength(12)]
        public String UsrOffice { get; set; }

        [DataMember(Order = 6)]
        [StringLength(20)]
        public String UsrPassword { get; set; }

        [DataMember(Order = 8)]
        [StringLength(5)]
        public String UsrProfType { get; set; }

        /// <summary>
        /// UsrUpdatedBy is Required and capped at 20 characters. UsrUpdatedOn is a non-nullable
        /// DateTime, so it holds DateTime.MinValue if never set.
        /// </summary>
        [DataMember(Order = 16)]
        [StringLength(20)]
        [Required]
        public String UsrUpdatedBy { get; set; }

        [DataMember(Order = 17)]
        [Required]
        public DateTime UsrUpdatedOn { get; set; }

    }
    #endregion

}
