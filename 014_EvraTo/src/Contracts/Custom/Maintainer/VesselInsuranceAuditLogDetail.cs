/*
 * One audit entry for vessel insurance changes with event, user and role; both timestamps are
 * nullable, unlike those in MaintainerAuditLogDetail.
 */
using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class VesselInsuranceAuditLogDetail
    {
        public string VesInsuranceLogId { get; set; }

        public string VesInsuranceId { get; set; }

        public string Event { get; set; }

        public string EventDescription { get; set; }

        public string UpdatedBy { get; set; }

        public string UpdatorRole { get; set; }

        public DateTime? LogDate { get; set; }

        public DateTime? LogDateUTC { get; set; }

    }
}
