/*
 * Full record of one vessel crew member: ids, rank, department, regime, nationality, personal
 * details, service dates, sync and active flags, team details and a list of VesselCrewDocDetail
 * documents.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class VesselCrewMember
    {
        public string WrkId { get; set; }
        public string CrewId { get; set; }
        public string CrewPersonalDetailId { get; set; }
        public string RnkId { get; set; }
        public string RankDescription { get; set; }
        public string DepId { get; set; }
        public string RgmId { get; set; }
        public string NatId { get; set; }
        public string NationDescription { get; set; }
        public string RegimeName { get; set; }
        public string Designation { get; set; }
        /// <summary>
        /// A plain bool named differently from IsWatch and IsOnWatch elsewhere, so a mapper
        /// matching by name will not link them.
        /// </summary>
        public bool WatchKeeping { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string Gender { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string DepartmentName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsSyncedCrewMember { get; set; }
        /// <summary>
        /// Its casing differs from PcnNumber in the CrewServiceDetail types; Newtonsoft matches
        /// property names case-insensitively on read, but exact-name comparisons will not.
        /// </summary>
        public string PCNNumber { get; set; }
        public string Address { get; set; }
        public string PassPortNo { get; set; }
        public bool IsActive { get; set; }
        public string CrwIdTp { get; set; }
        public string MaritalStatus { get; set; }
        public List<VesselCrewDocDetail> Documents { get; set; }
        public string RankChangeMessage { get; set; }
        public string SetId { get; set; }
        public string SvlId { get; set; }
        public string TeamName { get; set; }
    }
}
