/*
 * Describes one job definition with its flags, its interval and schedule ids, a list of
 * HotelDefectJobIntervalDetail rows, a list of HDMWorkOrder items in WorkOrderDetail, and a
 * JobDescription object. The child HotelDefectJobIntervalDetail rows carry an HjbId with the same
 * name as the one here. Both lists are null until assigned.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    public class HotelDefectJobDetail
    {


        public string HjbId { get; set; }

        public string VesId { get; set; }

        public string JobName { get; set; }

        public string PgrId { get; set; }

        public string PjdId { get; set; }

        public string PjcId { get; set; }

        public string PjlId { get; set; }

        public bool IsJobCritical { get; set; }

        public bool IsHSEAssessmentRequired { get; set; }

        public bool IsOfficeApprovalRequired { get; set; }

        public bool IsHODApprovalRequired { get; set; }

        public string JobIntervalTypeId { get; set; }

        public string ScheduleBasedOnId { get; set; }

        public string IndicationTypeId { get; set; }

        public bool IsJobDeleted { get; set; }

        public List<HotelDefectJobIntervalDetail> JobIntervalDetail { get; set; }

        public List<HDMWorkOrder> WorkOrderDetail { get; set; }

        #region To Job Description
        public JobDescription JobDescription { get; set; }
        #endregion

        public string FormId { get; set; }
    }
}
