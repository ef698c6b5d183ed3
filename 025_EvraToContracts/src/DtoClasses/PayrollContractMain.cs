/*
 * Carries a payroll contract header together with its lines as a data contract: ContractId is the
 * key, TypeCode, Description, IsActive and StartDate are required, and PayrollContractLines holds
 * the nested PayrollContractLine records, serialized last at Order 9.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.PayrollContractMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class PayrollContractMain
    {
        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string ContractId { get; set; }

        [DataMember(Order = 4)]
        [StringLength(50)]
        [Required]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, unlike StartDate, so it may be left unset.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Has no Order, so a DataContractSerializer writes it before every ordered member.
        /// </summary>
        [DataMember]
        public bool IsCBAvailable { get; set; }

        [DataMember(Order = 3)]
        [Required]
        public bool IsActive { get; set; }

        /// <summary>
        /// Not initialised here, so it is null until assigned or deserialized with a value rather
        /// than an empty list.
        /// </summary>
        [DataMember(Order = 9)]
        public List<PayrollContractLine> PayrollContractLines { get; set; }

        [DataMember(Order = 6)]
        [Required]
        public DateTime StartDate { get; set; }

        [DataMember(Order = 2)]
        [StringLength(30)]
        [Required]
        public string TypeCode { get; set; }

        [DataMember(Order = 8)]
        [StringLength(12)]
        public string VesselWageGroupId { get; set; }

        [DataMember(Order = 7)]
        [StringLength(12)]
        public string WageAgreementTypeId { get; set; }
    }
}
