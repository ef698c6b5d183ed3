/*
 * Carries a vessel's insurance record as a data contract. It holds the broker and client companies
 * flattened into contact fields, the vessel the record belongs to, and lists of
 * PURCHInsuranceHullMachinery and PURCHInsurancePiclub entries. There is no logic here, so the
 * length limits, keys and Required marks take effect only when a validator or mapper reads them.
 * CopiedFromVesselId and IsCopy have no Order, so they are serialized first, alphabetically, ahead
 * of the numbered members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PurchasingVesselInsurance
    {
        /// <summary>
        /// Nothing here ties IsCopy to CopiedFromVesselId, so the code that sets them must keep
        /// them consistent.
        /// </summary>
        [DataMember]
        public string CopiedFromVesselId { get; set; }

        [DataMember]
        public bool IsCopy { get; set; }
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string CmpIdBroker { get; set; }

        [StringLength(200)]
        [DataMember(Order = 8)]
        public string CompanyBrokerCmpAddr { get; set; }

        [StringLength(50)]
        [DataMember(Order = 9)]
        public string CompanyBrokerCmpEmail { get; set; }

        [StringLength(30)]
        [DataMember(Order = 10)]
        public string CompanyBrokerCmpMobile { get; set; }

        [StringLength(100)]
        [DataMember(Order = 11)]
        public string CompanyBrokerCmpName { get; set; }

        [StringLength(15)]
        [DataMember(Order = 12)]
        public string CompanyBrokerCmpPostCode { get; set; }

        [StringLength(30)]
        [DataMember(Order = 13)]
        public string CompanyBrokerCmpState { get; set; }

        [StringLength(30)]
        [DataMember(Order = 14)]
        public string CompanyBrokerCmpTelephone { get; set; }

        [StringLength(60)]
        [DataMember(Order = 15)]
        public string CompanyBrokerCmpTown { get; set; }

        [StringLength(50)]
        [DataMember(Order = 16)]
        public string CompanyBrokerCmpWww { get; set; }

        /// <summary>
        /// Both company country ids are Required with a 4-character limit. Validation therefore
        /// rejects a null or empty value even when the other company fields are blank.
        /// </summary>
        [StringLength(4)]
        [Required]
        [DataMember(Order = 17)]
        public string CompanyBrokerCntId { get; set; }

        [StringLength(200)]
        [DataMember(Order = 21)]
        public string CompanyClientAddr { get; set; }

        /// <summary>
        /// Order 30 puts CompanyClientCntId last in serialized output, after CompanyClientWww (29),
        /// although it is declared among the client fields.
        /// </summary>
        [StringLength(4)]
        [Required]
        [DataMember(Order = 30)]
        public string CompanyClientCntId { get; set; }

        [StringLength(50)]
        [DataMember(Order = 22)]
        public string CompanyClientEmail { get; set; }

        [StringLength(30)]
        [DataMember(Order = 23)]
        public string CompanyClientMobile { get; set; }

        [StringLength(100)]
        [DataMember(Order = 24)]
        public string CompanyClientName { get; set; }

        [StringLength(15)]
        [DataMember(Order = 25)]
        public string CompanyClientPostCode { get; set; }

        [StringLength(30)]
        [DataMember(Order = 26)]
        public string CompanyClientState { get; set; }

        [StringLength(30)]
        [DataMember(Order = 27)]
        public string CompanyClientTelephone { get; set; }

        [StringLength(60)]
        [DataMember(Order = 28)]
        public string CompanyClientTown { get; set; }

        [StringLength(50)]
        [DataMember(Order = 29)]
        public string CompanyClientWww { get; set; }

        /// <summary>
        /// These lists have no initializer, so they are null until assigned, and code that adds to
        /// them must create the list first.
        /// </summary>
        [DataMember(Order = 6)]
        public List<DtoClasses.PurchasingVesselInsuranceTypes.PURCHInsuranceHullMachinery> PURCHInsuranceHullMachineries { get; set; }

        [DataMember(Order = 7)]
        public List<DtoClasses.PurchasingVesselInsuranceTypes.PURCHInsurancePiclub> PURCHInsurancePiclubs { get; set; }

        [StringLength(12)]
        [DataMember(Order = 18)]
        public string PviClientCmpId { get; set; }

        /// <summary>
        /// PviId is marked as the key and limited to 12 characters.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 2)]
        [Key]
        public string PviId { get; set; }

        /// <summary>
        /// PviInsBy is Required and limited to a single character.
        /// </summary>
        [StringLength(1)]
        [Required]
        [DataMember(Order = 3)]
        public string PviInsBy { get; set; }

        /// <summary>
        /// A bool can never be null, so Required adds no check here and false is a valid value.
        /// </summary>
        [Required]
        [DataMember(Order = 4)]
        public bool PviIsDeleted { get; set; }

        [StringLength(50)]
        [DataMember(Order = 19)]
        public string PviManager { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 5)]
        public string VesId { get; set; }

        [StringLength(60)]
        [Required]
        [DataMember(Order = 20)]
        public string VesselName { get; set; }
    }
}
