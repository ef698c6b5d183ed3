/*
 * Holds search models for training needs: a paged request with list filters, a result row per
 * need, and a per-status count row. The request inherits whatever BasePagedRequest defines, and
 * its filter lists stay null until set.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class TrainingNeedSearchResponse
    {
        public string TrainingNeedId { get; set; }
        public string CrewId { get; set; }
        public string CrewPcn { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewRankDesc { get; set; }
        public string CourseName { get; set; }
        public string CrewDocumentName { get; set; }
        public string RaisedBy { get; set; }
        public string DeliveryModeDesc { get; set; }
        public string TrainingNeedStatus { get; set; }
        public string ValidationStatusDesc { get; set; }
        public string ValidationStatusColorCode { get; set; }
        public string AppraisalVesselName { get; set; }
        public System.DateTime? AppraisalReportDate { get; set; }
        public string ServiceVesselName { get; set; }
        public System.DateTime? StartDate { get; set; }
        public System.DateTime? EndDate { get; set; }
        public string CmpCellDesc { get; set; }
        public string PlanningCellDesc { get; set; }
        public string MobCellDesc { get; set; }
        public string UpdatedBy { get; set; }
        public System.DateTime? UpdatedOn { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? CreatedOn { get; set; }
    }
    public class TrainingNeedSearchRequest : BasePagedRequest
    {
        /// <summary>
        /// Each filter is a list that may be null or empty. ValidationStatusIds holds ints, while
        /// the other status and cell filters hold strings.
        /// </summary>
        public List<string> PlanningCellIds { get; set; }
        public List<string> MobCellIds { get; set; }
        public List<string> CmpCellIds { get; set; }
        public List<string> TrainingNeedStatusIds { get; set; }
        public List<int> ValidationStatusIds { get; set; }
        /// <summary>
        /// IncludeInactive defaults to false unless a caller sets it.
        /// </summary>
        public bool IncludeInactive { get; set; }
        public string TrainingNeedId { get; set; }
    }
    /// <summary>
    /// One row of a status count, where StatusCount is a plain int that reads 0 when unset.
    /// </summary>
    public class TrainingNeedsTrackingStatusCount
    {
        public string StatusId { get; set; }
        public string StatusDesc { get; set; }
        public int StatusCount { get; set; }
    }
}
