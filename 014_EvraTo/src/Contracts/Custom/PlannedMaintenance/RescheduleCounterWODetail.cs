/*
 * Holds one reschedule request for a work order: who asked and who approved, and when; the
 * intervals, reason and comments; and lists of work orders, risk assessments, hazards and
 * supporting work orders. Each boolean check has a matching comment string next to it. No property
 * has a default, so the lists start null and the nullable numbers and dates stay null until they
 * are set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RescheduleCounterWODetail
    {
        public string VesselId { get; set; }
        public string RequestId { get; set; }
        public string ReasonId { get; set; }
        public string ReasonDescription { get; set; }
        public string RequesterComment { get; set; }
        public string RequestedBy { get; set; }
        public DateTime? RequestedOn { get; set; }
        /// <summary>
        /// RequestedInterval and NewInterval are separate nullable fields, so the requested and
        /// approved values can differ or be absent.
        /// </summary>
        public int? RequestedInterval { get; set; }
        public string ApproverComment { get; set; }
        public int? NewInterval { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public List<RescheduleMappedWODetail> WorkOrdersToReschedule { get; set; }
        public List<RescheduleLinkedWorkOrder> MappedWorkOrder { get; set; }
        public string WorkOrderId { get; set; }
        public string RescheduleStatus { get; set; }
        public List<RiskAssessmentDetail> RiskAssessment { get; set; }
        public List<HazardDetail> AdditionalHazardList { get; set; }
        public List<UnplannedWorkOrderDetail> SupportingWorkOrders { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
        public bool IsRiskAssessmentMapped { get; set; }
        public string RiskAssessmentMappedComment { get; set; }
        public bool IsJobHistoryLinked { get; set; }
        public string JobHistoryLinkedComment { get; set; }
        public bool IsSupportingWOCreated { get; set; }
        public string SupportingWOCreatedComment { get; set; }
        public string RevisitComment { get; set; }
        /// <summary>
        /// ExtendedBy and ApprovedExtendedBy likewise keep the requested and approved amounts
        /// apart.
        /// </summary>
        public int? ExtendedBy { get; set; }
        public int? ApprovedExtendedBy { get; set; }
    }
}
