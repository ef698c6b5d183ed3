/*
 * Data contract for one audit log entry: identifiers, log text, who updated it and when, and an
 * optional row Guid.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class IncManAuditLog
    {
        #region Class Properties

        [StringLength(12)]
        [Required]
        [DataMember(Order=1)] 
        public string IalId { get; set; }

        [StringLength(100)]
        [Required]
        [DataMember(Order=2)] 
        public string IalLog { get; set; }

        [StringLength(20)]
        [DataMember(Order=3)] 
        public string IalUpdatedBy { get; set; }

        /// <summary>
        /// A non-nullable DateTime always has a value, DateTime.MinValue by default, so Required
        /// cannot reject an unset date.
        /// </summary>
        [Required]
        [DataMember(Order=4)] 
        public DateTime IalUpdatedOn { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order=5)] 
        public string ImrId { get; set; }

        /// <summary>
        /// Nullable, so an absent Guid is carried as null instead of Guid.Empty.
        /// </summary>
        [DataMember(Order=6)] 
        public Nullable<Guid> Rowguid { get; set; }
        #endregion
    }
}
