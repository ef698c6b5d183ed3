/*
 * Defines the serializable data contracts used for inspection reporting: audit event types, audit
 * log entries, documents, finding types, screening types and inspection type lookups. None of them
 * has behavior; each class is a set of properties carrying DataContract serialization order,
 * DataAnnotations length and required rules, and one Key property. DataMember Order, not
 * declaration order, fixes the element order on the wire.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// VaeId is written before Name because its Order is 1, even though it is declared second.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InspectionAuditEventTypeLight
    {

        [StringLength(100)]
        [DataMember(Order = 2)]
        public string Name { get; set; }

        [StringLength(12)][Key]
        [DataMember(Order = 1)]
        public string VaeId { get; set; }
    }

    /// <summary>
    /// VaeId here has the same 12-character limit as the key of InspectionAuditEventTypeLight, and
    /// EventTypeName the same 100-character limit as its Name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InspectionAuditLogLight
    {

        [StringLength(1000)]
        [DataMember(Order = 3)]
        public string Action { get; set; }

        [StringLength(100)]
        [DataMember(Order = 7)]
        public string EventTypeName { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 6)]
        public string InspectionId { get; set; }

        [StringLength(20)]
        [DataMember(Order = 1)]
        public string RoleId { get; set; }

        [StringLength(20)]
        [DataMember(Order = 5)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// As a non-nullable DateTime, an unset value arrives as DateTime.MinValue, which Required
        /// accepts.
        /// </summary>
        [Required]
        [DataMember(Order = 8)]
        public DateTime UpdatedOn { get; set; }

        /// <summary>
        /// May be null, so UTC time can be absent while UpdatedOn is always present.
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime? UpdatedOnUtc { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 10)]
        public string UserDisplayName { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 2)]
        public string VaeId { get; set; }

        [StringLength(12)][Key]
        [DataMember(Order = 4)]
        public string ValId { get; set; }

        
        /// <summary>
        /// Having no Order and no length limit, this member is serialized before all ordered
        /// members, as DataContractSerializer writes unordered members first.
        /// </summary>
        [DataMember]
        public string UserRole { get; set; }
    }

    /// <summary>
    /// The nullable Boolean flags allow three states: true, false or not set.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InspectionDocumentLight
    {

        [DataMember(Order = 1)]
        public Boolean? CloudStatus { get; set; }

        [DataMember(Order = 2)]
        public Boolean? Deleted { get; set; }

        [StringLength(200)]
        [DataMember(Order = 3)]
        public string DocumentName { get; set; }

        [StringLength(200)]
        [DataMember(Order = 4)]
        public string FileName { get; set; }

        [StringLength(20)]
        [DataMember(Order = 6)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Serialized before UpdatedBy, since Order 5 precedes Order 6.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime? UpdatedOn { get; set; }

        [StringLength(12)][Key]
        [DataMember(Order = 7)]
        public string VsdId { get; set; }
    }

    [Serializable]
    [DataContract]
    public class InspectionFindingTypeLite
    {

        [StringLength(3)][Key]
        [DataMember(Order = 1)]
        public string DtpId { get; set; }

        [StringLength(20)]
        [DataMember(Order = 2)]
        public string Name { get; set; }
    }

    [Serializable]
    [DataContract]
    public class InspectionOmvScreeningTypeLite
    {

        [StringLength(50)]
        [Required]
        [DataMember(Order = 2)]
        public string ScreeningType { get; set; }

        [StringLength(12)][Key]
        [DataMember(Order = 1)]
        public string ScreeningTypeId { get; set; }
    }

    [Serializable]
    [DataContract]
    public class InspectionTypeLookup
    {

        [DataMember(Order = 3)]
        public int? DefaultInterval { get; set; }

        [StringLength(30)]
        [DataMember(Order = 2)]
        public string InspectionType { get; set; }

        /// <summary>
        /// The key is limited to two characters.
        /// </summary>
        [StringLength(2)][Key]
        [DataMember(Order = 1)]
        public string InspectiontypeId { get; set; }

        [DataMember(Order = 4)]
        public Boolean? IsInternalType { get; set; }

        [StringLength(6)]
        [DataMember(Order = 8)]
        public string VrpAbbr { get; set; }

        [StringLength(1)]
        [DataMember(Order = 11)]
        public string VrpApplicableFor { get; set; }

        [DataMember(Order = 12)]
        public Boolean? VrpNextDueDateEditable { get; set; }

        [DataMember(Order = 5)]
        public int? VrpOther1 { get; set; }

        [DataMember(Order = 6)]
        public int? VrpOther2 { get; set; }

        [StringLength(6)]
        [DataMember(Order = 7)]
        public string VrpOther3 { get; set; }

        [DataMember(Order = 13)]
        public Boolean? VrpRequiredNextDueDate { get; set; }

        [DataMember(Order = 10)]
        public int? VrpType2 { get; set; }

        [StringLength(3)]
        [DataMember(Order = 9)]
        public string VrpType3 { get; set; }

        /// <summary>
        /// Distinct from VrpAbbr. Without an Order it is written ahead of the ordered members, and
        /// it has no length limit, whereas VrpAbbr is limited to 6 characters.
        /// </summary>
        [DataMember]
        public string VRP_Abbr { get; set; }

        /// <summary>
        /// Non-nullable, so it is false when not set.
        /// </summary>
        [DataMember]
        public Boolean HasMappedQuestions { get; set; }
    }
}
