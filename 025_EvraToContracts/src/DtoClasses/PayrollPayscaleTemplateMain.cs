/*
 * Describes a payscale template with its description, active flag, start date, audit fields and
 * the list of PayscaleMap entries it carries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.PayrollPayscaleTemplateMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PayrollPayscaleTemplateMain
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string PayscaleTemplateId { get; set; }

        [StringLength(128)]
        [DataMember(Order = 2)]
        public string PayscaleTemplateDescription { get; set; }

        [DataMember(Order = 3)]
        public bool? IsActive { get; set; }

        [DataMember(Order = 4)]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// DateTime can't be null, so Required is met even by DateTime.MinValue.
        /// </summary>
        [Required]
        [DataMember(Order = 5)]
        public DateTime UpdatedOn { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 7)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Order 6 places the list between UpdatedOn (5) and UpdatedBy (7) on the wire, not last as
        /// declared. Nothing here initializes it, so it may be null.
        /// </summary>
        [DataMember(Order = 6)]
        public List<PayscaleMap> PayscaleMaps { get; set; }
    }
}
