/*
 * Describes one checklist question with its text, RefNo, hint, required links and permits, and JSA
 * and HSE requirement flags. It also carries linked permits, vessel type mappings with a separate
 * count, a creation stamp and risk data. Members before RiskFactor drop default values on output.
 * The four members from RiskFactor on are always written, including when they are null or false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.Inspections;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWChecklistMaintainerResponse")]
    public class COWChecklistMaintainerResponse
    {
        [DataMember(Name = "QudId", IsRequired = false, EmitDefaultValue = false)]
        public string QudId { get; set; }
        [DataMember(Name = "QuestionDescription", IsRequired = false, EmitDefaultValue = false)]
        public string QuestionDescription { get; set; }
        [DataMember(Name = "RefNo", IsRequired = false, EmitDefaultValue = false)]
        public string RefNo { get; set; }
        [DataMember(Name = "RequiredLinks", IsRequired = false, EmitDefaultValue = false)]
        public string RequiredLinks { get; set; }
        [DataMember(Name = "QuestionHint", IsRequired = false, EmitDefaultValue = false)]
        public string QuestionHint { get; set; }
        /// <summary>
        /// IsJsaRequired and IsHseRequired are plain bools with EmitDefaultValue = false, so false
        /// is never written, and a missing element reads back as false.
        /// </summary>
        [DataMember(Name = "IsJsaRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool IsJsaRequired { get; set; }
        [DataMember(Name = "IsHseRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool IsHseRequired { get; set; }
        /// <summary>
        /// The element type is COWChecklistLinkedPermitDetail. A null list is omitted, while an
        /// empty list is written as empty.
        /// </summary>
        [DataMember(Name = "LinkedPermitDetail", IsRequired = false, EmitDefaultValue = false)]
        public List<COWChecklistLinkedPermitDetail> LinkedPermitDetail { get; set; }
        [DataMember(Name = "IsActive", IsRequired = false, EmitDefaultValue = false)]
        public bool IsActive { get; set; }
        [DataMember(Name = "VesselTypeMapping", IsRequired = false, EmitDefaultValue = false)]
        public List<MarineVesselTypeMapping> VesselTypeMapping { get; set; }
        [DataMember(Name = "RequiredPermits", IsRequired = false, EmitDefaultValue = false)]
        public string RequiredPermits { get; set; }
        [DataMember(Name = "VlkIdAttribute", IsRequired = false, EmitDefaultValue = false)]
        public string VlkIdAttribute { get; set; }
        /// <summary>
        /// The count is stored here and is not derived from VesselTypeMapping. An int of 0 is its
        /// default and is therefore not serialized.
        /// </summary>
        [DataMember(Name = "MappedVesselTypeCount", IsRequired = false, EmitDefaultValue = false)]
        public int MappedVesselTypeCount { get; set; }
        [DataMember(Name = "CreatedDate", IsRequired = false, EmitDefaultValue = false)]
        public DateTime? CreatedDate { get; set; }
        [DataMember(Name = "CreatedBy", IsRequired = false, EmitDefaultValue = false)]
        public string CreatedBy { get; set; }
        /// <summary>
        /// No EmitDefaultValue setting applies here, so RiskFactor and every member after it are
        /// written even when null, unlike the members above.
        /// </summary>
        [DataMember(Name="RiskFactor")]
        public string RiskFactor { get; set; }

        [DataMember(Name = "RiskDescription")]
        public string RiskDescription { get; set; }
        [DataMember(Name = "RiskDetails")]
        public string RiskDetails { get; set; }
		/// <summary>
		/// Always written, so false appears explicitly on the wire for this flag.
		/// </summary>
		[DataMember(Name="IsOfficeApprovalRequired")]
        public bool IsOfficeApprovalRequired { get; set; }
    }
}
