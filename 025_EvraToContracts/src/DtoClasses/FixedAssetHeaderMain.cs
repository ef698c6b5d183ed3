/*
 * Holds header data for one asset record keyed by FahId as a data contract: a company identifier,
 * several 12-character reference identifiers and a description, all of them optional for
 * validation.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class FixedAssetHeaderMain
    {
        [StringLength(12)]
        [DataMemberAttribute(Order = 1)]
        public string CompanyId { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 4)]
        public string FacId { get; set; }

        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 3)]
        public string FahId { get; set; }

        /// <summary>
        /// Null means no useful life was supplied; a value such as 60 is a count of months, not
        /// years.
        /// </summary>
        [DataMemberAttribute(Order = 5)]
        public int? FahUsefulLifeInMonths { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 6)]
        public string FapId { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 7)]
        public string FasId { get; set; }

        [StringLength(60)]
        [DataMemberAttribute(Order = 2)]
        public string FixedAssetDescription { get; set; }
    }
}
