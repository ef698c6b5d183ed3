/*
 * Describes one crew member on the onboard list: names, birth details, nationality, rank and
 * department, team, sign-on and due relief dates, contract length, reliever, appraisal status,
 * access and list flags, and a list of UnsyncCrewDocumentDetail entries for their documents.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// The ob crew list detail returned by GetOnboardCrewList.
    /// </summary>
    public class OBCrewListDetail
    {
        public string CabinName { get; set; }
        /// <summary>
        /// A nullable int kept beside its own description string in ContractLengthDescription.
        /// </summary>
        public int? ContractLength { get; set; }
        public string ContractLengthDescription { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewId { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewPersonalRankId { get; set; }
        public DateTime? CrewSignOn { get; set; }
        public string CrewStatus { get; set; }
        public string CrwIdTp { get; set; }
        public string CurrentAppraisalStatus { get; set; }
        public string CurrentAppraisalStatusId { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortName { get; set; }
        /// <summary>
        /// Null unless set; each entry is an UnsyncCrewDocumentDetail.
        /// </summary>
        public List<EvraTo.Contracts.Custom.CrewOnBoard.UnsyncCrewDocumentDetail> DocumentDetail { get; set; }
        public string EmailAddress { get; set; }
        public string Gender { get; set; }
        public bool IsAccessToShipsure { get; set; }
        public bool IsActive { get; set; }
        public bool IsActiveInWorkAndRest { get; set; }
        public bool IsEmailUseForLogin { get; set; }
        public bool IsIncludeInIMOCrewList { get; set; }
        /// <summary>
        /// A string here, while UnsyncCrewDocumentDetail declares IsSycnCrewDocument as a bool, so
        /// comparing the two needs a conversion.
        /// </summary>
        public string IsSycnCrewDocument { get; set; }
        public string LineUp { get; set; }
        public string LookupCode { get; set; }
        public string Nationality { get; set; }
        public string OblId { get; set; }
        public string OblIdDocumentType { get; set; }
        public string OblIdSupplyType { get; set; }
        public string OblName { get; set; }
        public string PcnNumber { get; set; }
        public string PlanningStatusId { get; set; }
        public string PortId { get; set; }
        public string RankDescription { get; set; }
        public string RankId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset sequence reads 0, which sorts ahead of every positive sequence
        /// number in an ascending order.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        /// <summary>
        /// The reliever is described by id and three name parts mirroring CrewFirstName,
        /// CrewMiddleName and CrewLastName.
        /// </summary>
        public string RelieverFirstName { get; set; }
        public string RelieverId { get; set; }
        public string RelieverLastName { get; set; }
        public string RelieverMiddleName { get; set; }
        public string RoleIdentifier { get; set; }
        /// <summary>
        /// SafeManning and ServiceActiveStatusId are non-nullable, so unset values read false and
        /// 0.
        /// </summary>
        public bool SafeManning { get; set; }
        public int ServiceActiveStatusId { get; set; }
        public string SetId { get; set; }
        public string ShipsureRole { get; set; }
        public string SvlId { get; set; }
        public string UserId { get; set; }
        public string VesselId { get; set; }
        public string DepId { get; set; }
        public string TeamId { get; set; }
        public string TeamName { get; set; }
        public string SignOnPort { get; set; }
        public string PlaceOfBirth { get; set; }
        public string AgencyName { get; set; }
        public string WrkId { get; set; }
    }
}
