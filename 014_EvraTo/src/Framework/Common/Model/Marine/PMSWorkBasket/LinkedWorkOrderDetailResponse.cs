/*
 * Holds one work-order row as flat values. Ids come paired with short codes and descriptions for
 * job type, status and interval type, and there is a short code and description for responsibility
 * rank. It also has a nullable due date and integer interval and reschedule values. Nothing
 * derives one field from another, so keeping an id in step with its code and description is up to
 * whatever fills the row.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class LinkedWorkOrderDetailResponse
    {
        public string VmaId { set; get; }
        public string WorkOrderId { set; get; }
        public string WorkOrderName { set; get; }
        public DateTime? DueDate { set; get; }
        public string JobTypeId { set; get; }
        public string JobTypeShortCode { set; get; }
        public string JobTypeDescription { set; get; }
        public string StatusId { set; get; }
        public string StatusShortCode { set; get; }
        public string StatusDescription { set; get; }

        public string ComponentName { set; get; }

        public string ResponsibilityRankShortCode { set; get; }
        public string ResponsibilityRankDescription { set; get; }

        public string IntervalTypeId { set; get; }
        public string IntervalTypeShortCode { set; get; }
        public string IntervalTypeDescription { set; get; }
        /// <summary>
        /// IntervalValue and IntervalToValue are plain ints, so an unset value reads as 0, the same
        /// as a real zero; RescheduleCount behaves the same way.
        /// </summary>
        public int IntervalValue { set; get; }
        public int  IntervalToValue { set; get; }
        public string PstId { get; set; }

        public string PgrId { get; set;}
        public string PtrId { get; set;}

        public string JobId { get; set; }
        public string IndicationTypeId { get; set; }
        public int RescheduleCount { set; get; }
        public string DwoId { get; set; }
        public string ParentPtrId { get; set; }

        public string AssociationRelatedId { get; set; }
    }
}
