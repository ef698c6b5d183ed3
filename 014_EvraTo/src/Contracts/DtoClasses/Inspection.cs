/*
 * Holds one inspection of a vessel: its type, company and department, ports, inspector, dates,
 * outcome flags, ratings and the mapped marine questions. It is plain data with no logic, and most
 * fields are nullable, so a producer may leave them blank.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Inspections;
using System;

namespace EvraTo.Contracts.DtoClasses
{
    public class Inspection
    {
        public string InspectionId { get; set; }
        public string InspectionTypeId { get; set; }
        public string CompanyId { get; set; }
        public string DepartmentId { get; set; }
        public string PortId { get; set; }
        public string ToPortId { get; set; }
        /// <summary>
        /// IsInspectedByOffice and IsInspectedByThirdParty are separate bools, so nothing stops
        /// both from being true, or both false.
        /// </summary>
        public bool IsInspectedByOffice { get; set; }
        public string UsrIdInspector { get; set; }
        public float? DaysDetained { get; set; }
        public string VesselId { get; set; }
        public string PlaId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? NextVisit { get; set; }
        public bool IsInspectedByThirdParty { get; set; }
        public string UserId { get; set; }
        public string InspectorName { get; set; }
        public string InspectorTitle { get; set; }
        public string InspectorForename { get; set; }
        public string InspectorSurname { get; set; }
        public DateTime? ReportIssued { get; set; }
        public string Comments { get; set; }
        public string InspectionCategory { get; set; }
        public bool? ConcentratedInspectionCampaign { get; set; }
        /// <summary>
        /// RefusalofAccessIssued, VesselDetained and ReportRequired are nullable bytes rather than
        /// bools, so readers compare them as numbers.
        /// </summary>
        public byte? RefusalofAccessIssued { get; set; }
        public byte? VesselDetained { get; set; }
        public string CargoTypeId { get; set; }
        public string VesselName { get; set; }
        public string InspectionType { get; set; }
        public string PortName { get; set; }
        public string ToPortName { get; set; }
        public string CountryId { get; set; }
        public byte? ReportRequired { get; set; }
        public string StatusId { get; set; }
        /// <summary>
        /// A nullable int, so a missing default interval stays null rather than reading as 0.
        /// </summary>
        public int? InspectionTypeDefaultInterval { get; set; }
        public string Where { get; set; }
        public float? Rating { get; set; }
        public string VrpAbbr { get; set; }
        public string VesselRating { get; set; }
        public string RiskRating { get; set; }
        public string RiskRatingAction { get; set; }
        public DateTime? DateClosed { get; set; }
        /// <summary>
        /// Null until a producer assigns a list of MarineQuestionAnswerDetailResponse items.
        /// </summary>
        public List<EvraTo.Contracts.Custom.Marine.MarineQuestionAnswerDetailResponse> MappedQuestions { get; set; }
    }
}
