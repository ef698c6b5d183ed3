/*
 * Plain data shapes for an e-permit maintainer: a detail object that nests a list of sections,
 * each section nesting a list of roles, plus a status-filter request and a flat summary response.
 * None of these classes has behaviour. Sections repeat the maintainer's EpmId field and roles
 * repeat the section's EspId field, so those ids appear at each level of the tree. Every list
 * property starts null, because none has an initializer.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvraTo.Framework.Common.Model.Marine.EPermitMaintainer
{
   public class EPermitMaintainerDetail
    {
        public string EpmId { get; set; }
        public string EpmName { get; set; }
        public string Version { get; set; }
        public bool IsActive { get; set; }
        public bool IsCrewListRequired { get; set; }
        public bool IsJsaRequired { get; set; }
        public bool IsOtherPermitsRequired { get; set; }
        public string AuthorityApproval { get; set; }
        public string MlaIdAuthorityApproval { get; set; }
        /// <summary>
        /// Nullable, so a count that was never filled stays null instead of reading as zero; the
        /// summary response's MappedVesselsCount is a plain int and defaults to 0.
        /// </summary>
        public int? MappedVesselTypeCount { get; set; }
        public string LatestVersionEpmId { get; set; }

        public List<EPermitSectionDetail> MappedSectionList { get; set; }
        public List<EPermitOtherPermitsResponse> OtherPermits { get; set; }
        public List<EvraTo.Contracts.Custom.Inspections.MarineVesselTypeMapping> VesselTypeMapping { get; set; }
        public string Description { get; set; }
    }

    public class EPermitMaintainerRequest
    {
        /// <summary>
        /// Null until assigned; the type itself does not distinguish a null list from an empty one.
        /// </summary>
        public List<string> StatusIds { get; set; }
    }
    public class EPermitMaintainerResponse
    {
        public string EpmId { get; set; }
        public string EpmName { get; set; }
        public string Version { get; set; }
        public string VersionStatusId { get; set; }
        public string VersionStatus { get; set; }
        public int MappedVesselsCount { get; set; }
        public string EpmDescription { get; set; }
    }

    public class EPermitRoleDetail
    {
        public string EsrId { get; set; }
        public string EsrRoleId { get; set; }
        public string EspId { get; set; }
        public string RoleName { get; set; }
        /// <summary>
        /// A plain bool, so a role built without setting this flag reads as not deleted.
        /// </summary>
        public bool IsDeleted { get; set; }
    }

    public class EPermitSectionDetail
    {
        public string EspId { get; set; }
        public string EpmId { get; set; }
        public string MlaIdSection { get; set; }
        public string SectionName { get; set; }
        public string EspHtml { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Roles attached to this section; null until assigned, so readers must check before
        /// iterating.
        /// </summary>
        public List<EPermitRoleDetail> MappedRoleList { get; set; }
        /// <summary>
        /// Nullable, so a section without a sequence number stays null rather than sorting as 0.
        /// </summary>
        public int? EspSequenceNo { get; set; }
        public string SsmId { get; set; }
    }
}
