using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class AlertMaintainerResponse
    {
        public DateTime? ReviewDate { get; set; }
        public string AldId { get; set; }
        public string VesselId { get; set; }
        public string PriorityId { get; set; }
        public string StatusId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool IsReviewed { get; set; }
        public bool IsActive { get; set; }
        public bool? IsVesAckRequired { get; set; }
    }
}
