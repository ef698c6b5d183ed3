/*
 * Progress row for a web-worker request: type, status, nullable success flag, nullable progress
 * percentage, and creation and last-update times.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class WebWorkerRequestDetail
    {
        public string WebWorkReqId { get; set; }
        public string RequestType { get; set; }
        public string Status { get; set; }
        public bool? IsSuccess { get; set; }
        public decimal? ProgPercent { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
    }
}
