/*
 * Describes a web user as identity strings plus flags. PortEnabled and UsrDeleted are plain bools,
 * while the Use flags are nullable, so an unset Use flag is null rather than false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class WebUser
    {
        
        /// <summary>
        /// PortEnabled is a non-nullable bool, so [Required] always passes and an unset value reads
        /// as false.
        /// </summary>
        [Required]
        [DataMember(Name = "PortEnabled", Order = 1)]
        public bool PortEnabled { get; set; }


        [DataMember(Name = "UseCatering", Order = 2)]
        public bool? UseCatering { get; set; }


        [DataMember(Name = "UseConfirm", Order = 3)]
        public bool? UseConfirm { get; set; }


        [DataMember(Name = "UseFreight", Order = 4)]
        public bool? UseFreight { get; set; }


        [DataMember(Name = "UseInvoice", Order = 5)]
        public bool? UseInvoice { get; set; }


        [DataMember(Name = "UseQuotes", Order = 6)]
        public bool? UseQuotes { get; set; }
        
        
        [Required]
        [DataMember(Name = "UsrDeleted", Order = 7)]
        public bool UsrDeleted { get; set; }
        
        
        [StringLength(100)]
        [DataMember(Name = "UsrDisplayName", Order = 8)]
        public string UsrDisplayName { get; set; }
        
        
        [StringLength(100)]
        [DataMember(Name = "UsrEmail", Order = 9)]
        public string UsrEmail { get; set; }
        
        
        /// <summary>
        /// UsrId carries [Key], marking it as the identifying member for code that reads that
        /// attribute, and its Order of 10 puts it last on the wire.
        /// </summary>
        [Key]
        [StringLength(100)]
        [DataMember(Name = "UsrId", Order = 10)]
        public string UsrId { get; set; }


        #region Construction

        public WebUser()
        {}

        #endregion
    }
}
