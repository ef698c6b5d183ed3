/*
 * Carries change request and vessel keys, a nullable report-work-done date and remarks, used to
 * update that change request.
 */
using System;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class UpdateRescheduleWorkOrderMocOnRwdRequest
    {
        public string ModId { get; set; }

        public string VesselId { get; set; }

        public DateTime? ReportWorkDoneDate { get; set; }

        public string Remarks { get; set; }
    }
}
