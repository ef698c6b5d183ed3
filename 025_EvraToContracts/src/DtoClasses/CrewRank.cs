/*
 * Defines a crew rank as a data contract: description, short code, department and category links,
 * the ranks one up and one down, industry-type mappings, and role flags. The attributes use their
 * short names through the DataAnnotations using. CrewRankOneDown and CrsId share Order 20, and
 * Order 18 is unused. AliId and AliDescription have no Order, so they are serialized before every
 * other member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.DtoClasses.CrewRankTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [SerializableAttribute()]
    [DataContractAttribute()]
    public class CrewRank
    {
        [StringLength(12)]
        [Required()]
        [DataMemberAttribute(Order = 7)]
        public string CrewCategoryId { get; set; }

        /// <summary>
        /// CrewRankCategory, Department, CrewRankOneUp and CrewRankOneDown are object members that
        /// sit beside the id strings CrewCategoryId, DepartmentId, RnkIdOneUp and RnkIdOneDown.
        /// This class does nothing to keep each pair in step.
        /// </summary>
        [DataMemberAttribute(Order = 3)]
        public CrewRankCategory CrewRankCategory { get; set; }

        /// <summary>
        /// This member shares Order 20 with CrsId, and the alphabetical tie-break writes
        /// CrewRankOneDown first.
        /// </summary>
        [DataMemberAttribute(Order = 20)]
        public CrewRankOneDown CrewRankOneDown { get; set; }

        [DataMemberAttribute(Order = 19)]
        public CrewRankOneUp CrewRankOneUp { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 20)]
        public string CrsId { get; set; }

        [DataMemberAttribute(Order = 22)]
        public List<CrwrankIndustryTypesMapping> CrwrankIndustryTypesMappings { get; set; }

        [DataMemberAttribute(Order = 4)]
        public Department Department { get; set; }

        [StringLength(6)]
        [DataMemberAttribute(Order = 6)]
        public string DepartmentId { get; set; }

        /// <summary>
        /// IsActive is a byte, not a bool, so it holds 0 to 255. Required is met by any value,
        /// including the default 0.
        /// </summary>
        [Required()]
        [DataMemberAttribute(Order = 8)]
        public byte IsActive { get; set; }

        [Required()]
        [DataMemberAttribute(Order = 14)]
        public bool IsFamily { get; set; }

        [Required()]
        [DataMemberAttribute(Order = 12)]
        public bool IsTrainee { get; set; }

        [Required()]
        [DataMemberAttribute(Order = 9)]
        public bool IsValidApplicant { get; set; }

        [Required()]
        [DataMemberAttribute(Order = 10)]
        public bool IsValidAppraiser { get; set; }

        [Required()]
        [DataMemberAttribute(Order = 11)]
        public bool IsValidSupernumerary { get; set; }

        [Required()]
        [DataMemberAttribute(Order = 15)]
        public bool IsWatchKeeping { get; set; }

        [StringLength(255)]
        [Required()]
        [DataMemberAttribute(Order = 1)]
        public string RankDescription { get; set; }

        [Key()]
        [StringLength(12)]
        [DataMemberAttribute(Order = 5)]
        public string RankId { get; set; }

        [StringLength(15)]
        [Required()]
        [DataMemberAttribute(Order = 2)]
        public string RankShortCode { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 21)]
        public string RnkEquivalentRank { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 16)]
        public string RnkIdOneDown { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 17)]
        public string RnkIdOneUp { get; set; }

        /// <summary>
        /// Because this is a value type, Required is always met, and the value stays 0 when the
        /// member is missing from input.
        /// </summary>
        [Required()]
        [DataMemberAttribute(Order = 13)]
        public long SequenceNumber { get; set; }
        /// <summary>
        /// With no Order, AliDescription and then AliId, alphabetically, are written ahead of
        /// RankDescription (Order 1).
        /// </summary>
        [DataMemberAttribute]
        public string AliId { get; set; }
        [DataMemberAttribute]
        public string AliDescription { get; set; }
    }
}
