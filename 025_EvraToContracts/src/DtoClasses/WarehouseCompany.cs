/*
 * Holds one record of company data keyed by CmaId, with name, town and ids, as a serializable
 * contract without logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class WarehouseCompany
    {
        [Key]
        [StringLength(12)]
        [DataMember(Order=1)]
        public string CmaId { get; set; }

        /// <summary>
        /// The three Required ids reject null, empty and whitespace-only strings when validated,
        /// while the name and town may be null.
        /// </summary>
        [Required]
        [StringLength(12)]
        [DataMember(Order=2)]
        public string CmpAttached { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order=3)]
        public string CompanyCmpId { get; set; }

        [StringLength(100)]
        [DataMember(Order=4)]
        public string CompanyCmpName { get; set; }

        [StringLength(60)]
        [DataMember(Order=5)]
        public string CompanyCmpTown { get; set; }

        /// <summary>
        /// CompanyCntId is limited to 4 characters, unlike the 12 allowed for the other ids.
        /// </summary>
        [Required]
        [StringLength(4)]
        [DataMember(Order=6)]
        public string CompanyCntId { get; set; }
    }
}
