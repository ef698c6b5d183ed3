/*
 * Describes one port planning activity tied to a vessel and a PosId: title, category, description,
 * date range, amount with currency and unit, the responsible person or crew member, rank, status,
 * comments, a module association, inspector names, responsibility and user. Its CommentHistoryList
 * holds PortPlanningComment items, which carry the same PpaId and VesselId fields.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanningActivityDetail - API Request contract class for Activity
    /// </summary>
    public class PortPlanningActivityDetail
    {
        public string PpaId { get; set; }
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string Title { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both dates are nullable, so an activity may be sent with either end of its range unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Amount is a nullable decimal, and CurrencyId and UnitId are separate strings sent
        /// alongside it.
        /// </summary>
        public decimal? Amount { get; set; }
        public string CurrencyId { get; set; }
        public string UnitId { get; set; }
        public bool IsNotInCrewList { get; set; }
        public string CrewId { get; set; }
        public string ResponsiblePersonName { get; set; }
        public string RankId { get; set; }
        public string RankName { get; set; }
        /// <summary>
        /// Comments is a single string, while CommentHistoryList holds a list of comment records.
        /// </summary>
        public string Comments { get; set; }
        public string StatusId { get; set; }
        public List<PortPlanningComment> CommentHistoryList { get; set; }
        public string VlkIdModule { get; set; }
        public string RecordId { get; set; }
        public string AssociationTypeId { get; set; }
        public bool IsInternal { get; set; }
        public bool IsAuditType { get; set; }
        public string StatusShortCode { get; set; }
        public string Status { get; set; }
        public VesModuleAssociationDetail ModuleAssociationDetail { get; set; }
        public string InspectorSurname { get; set; }
        public string InspectorForename { get; set; }
        public string DepId { get; set; }
        public string VlkIdStaffType { get; set; }
        public string CmpId { get; set; }
        public string CrewTmpId { get; set; }
        public string ResponsibilityId { get; set; }
        public string Responsibility { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string VmaId { get; set; }
        public string InspectionTypeId { get; set; }
        /// <summary>
        /// RecordStartDate and RecordEndDate are nullable and kept separate from FromDate and
        /// ToDate.
        /// </summary>
        public DateTime? RecordStartDate { get; set; }
        public DateTime? RecordEndDate { get; set; }
    }
}
