/*
 * Puts an off-signer's and an on-signer's details on one row for a SetId, RankId and SvlId. The
 * row holds names and sign-on and due-relief dates for both people, overlap and contract length,
 * port and travel days, appraisal and work-and-rest state, login and IMO crew-list flags, and a
 * list of document details.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBJoinerLeaver
    {
        public string SetId { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string RankDescription { get; set; }
        public string OffSignerCrewId { get; set; }
        public string DepartmentShortName { get; set; }
        public string DepartmentName { get; set; }
        public string OffSignerCrewFirstName { get; set; }
        public string OffSignerCrewMiddleName { get; set; }
        public string OffSignerCrewLastName { get; set; }
        public string CabinName { get; set; }
        public DateTime? OffSignerCrewSignOn { get; set; }
        public DateTime? OffSignerCrewDueRelief { get; set; }
        /// <summary>
        /// StringEnumConverter makes Newtonsoft.Json write CrewStatus as the enum member's name
        /// instead of its number and read names back, so renaming an enum member changes the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CrewStatus CrewStatus { get; set; }
        public string OnSignerCrewId { get; set; }
        public string OnSignerFirstName { get; set; }
        public string OnSignerMiddleName { get; set; }
        public string OnSignerLastName { get; set; }
        public DateTime? OnSignerCrewSignOn { get; set; }
        public DateTime? OnSignerCrewDueRelief { get; set; }
        /// <summary>
        /// OverLapDays and ContractLength are int?, so null stays distinct from 0.
        /// </summary>
        public int? OverLapDays { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthDescription { get; set; }
        public string SvlId { get; set; }
        public int RankSequenceNumber { get; set; }
        public string NationalityId { get; set; }
        public string LineUp { get; set; }
        public string SignOffType { get; set; }
        public string PortId { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 when unset, unlike the nullable day counts above.
        /// </summary>
        public int TravelDays { get; set; }
        /// <summary>
        /// bool?, so null is a third state alongside true and false.
        /// </summary>
        public bool? IsCrewCanSignOff { get; set; }
        public string CrewPersonalRankId { get; set; }
        public string CrewIdTp { get; set; }
        public bool IsActiveInWorkAndRest { get; set; }
        public string CurrentAppraisalStatus { get; set; }
        public string RoleIdentifier { get; set; }
        public string CurrentAppraisalStatusId { get; set; }
        public string OnSignerSetId { get; set; }
        public string Gender { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string EmailAddress { get; set; }
        public bool IsAccessToShipsure { get; set; }
        public bool IsIncludeInIMOCrewList { get; set; }
        public string PcnNumber { get; set; }
        public bool IsEmailUseForLogin { get; set; }
        /// <summary>
        /// Null unless assigned, so code that iterates it must check for null first.
        /// </summary>
        public List<UnsyncCrewDocumentDetail> DocumentDetail { get; set; }
        public bool IsActive { get; set; }
        public string OblIdSupplyType { get; set; }
        public string TeamName { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// OffSignerFullName and OnSignerFullName are separate settable strings. They are not
        /// computed from the first, middle and last name properties, so the two can disagree.
        /// </summary>
        public string OffSignerFullName { get; set; }
        public string OnSignerFullName { get; set; }
        public string Nationality { get; set; }
    }
}
