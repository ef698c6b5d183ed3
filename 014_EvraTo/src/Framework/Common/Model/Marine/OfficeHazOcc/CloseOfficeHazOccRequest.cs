/*
 * Carries the fields sent to close an office HazOcc record identified by VesselId and ImrId. It
 * holds a fleet manager sign-off and an HSEQ manager sign-off (each an id, comments and completion
 * date), plus StatusId and ClosedDate.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class CloseOfficeHazOccRequest
    {
        public string VesselId { get; set; }
        public string ImrId { get; set; }
        public string FleetManagerId { get; set; }
        public string FleetManagerComments { get; set; }
        /// <summary>
        /// These dates are nullable, so a sign-off may be sent without a completion date.
        /// </summary>
        public DateTime? FleetManagerCompletionDate { get; set; }
        public string HSEQManagerId { get; set; }
        public string HSEQManagerComments { get; set; }
        public DateTime? HSEQManagerCompletionDate { get; set; }
        public string StatusId { get; set; }
        public DateTime? ClosedDate { get; set; }
    }
}
