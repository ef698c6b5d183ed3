/*
 * Flat user record that combines identity, login, site, office, department, role and crew fields
 * in one object with no logic. Every string starts null until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class VesselUserMain
    {
        public string DepId { get; set; }
        public string EmailId { get; set; }
        public string OfficeLoginId { get; set; }
        public string Password { get; set; }
        public string Pcnnumber { get; set; }
        public string SiteId { get; set; }
        public string SitLocCode { get; set; }
        public string UserDisplayName { get; set; }
        public string UsrForename { get; set; }
        public string UsrId { get; set; }
        public string UsrOffice { get; set; }
        public string UsrSurname { get; set; }
        public string UsrTitle { get; set; }
        public string DepartmentName { get; set; }
        public string SiteName { get; set; }
        public string OfficeName { get; set; }
        /// <summary>
        /// A string here, unlike RoleDetail's Guid; matching the two with Guid.Parse throws
        /// FormatException on a malformed value, while Guid.TryParse returns false.
        /// </summary>
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string CrewId { get; set; }
        public string RankId { get; set; }
        /// <summary>
        /// IsHOD is nullable while IsEmailUsedforLogin is a plain bool, so only IsHOD can tell
        /// unset from false.
        /// </summary>
        public Nullable<bool> IsHOD { get; set; }
        public string EquivalentRankId { get; set; }
        public string CrwIdTp { get; set; }
        public bool IsEmailUsedforLogin { get; set; }
        public string RankDescription { get; set; }
    }
}
