/*
 * Carries MocId, VesId, a reschedule status id and an approver remark as strings, with
 * ApprovedDate nullable so it may be left out.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class UpdateWORescheduleViaMocStatusRequest
    {
        public string MocId { get; set; }
        public string VesId { get; set; }
        public string RescheduleStatusId { get; set; }
        public string ApproverRemark { get; set; }

        public DateTime? ApprovedDate { get; set; }

    }
}
