/*
 * One history entry recording a change as previous and new pairs of service value, name and
 * validity window, together with who uploaded it, under which role, and the event type.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine
{
    public class VesselManagementOfficeHistoryResponse
    {
        public string VesselId { get; set; }
        public string WelnerenId { get; set; }
        public string VroId { get; set; }
        public string VlkIdServiceType { get; set; }
        public string VroActionId { get; set; }
        public string VroActionName { get; set; }
        public string PreviousServiceValue { get; set; }
        public string NewServiceValue { get; set; }
        public string PreviousName { get; set; }
        public string NewName { get; set; }
        /// <summary>
        /// The four validity bounds are nullable DateTime, so a missing bound is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? PreviousValidFrom { get; set; }
        public DateTime? PreviousValidTo { get; set; }
        public DateTime? NewValidFrom { get; set; }
        public DateTime? NewValidTo { get; set; }
        public DateTime? UploadDate { get; set; }
        /// <summary>
        /// Each id here travels with a name string (UploadedById and UploadedByName, RoleId and
        /// RoleName, VroServiceId and VroServiceName), and the class does not check that they
        /// match.
        /// </summary>
        public string UploadedById { get; set; }
        public string UploadedByName { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string VroServiceId { get; set; }
        public string VroServiceName { get; set; }
        public string VlkIdEventType { get; set; }
        public string EventType { get; set; }
        public string VotId { get; set; }

    }
}
