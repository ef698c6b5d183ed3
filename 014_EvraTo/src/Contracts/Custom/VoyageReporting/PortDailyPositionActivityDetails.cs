/*
 * One daily position activity record within a port event: its ids, date and description, the role
 * it is tied to, who recorded it and when, and a Deleted flag.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortDailyPositionActivityDetails
    {
        public string PdpId { get; set; }
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string PsfId { get; set; }
        public DateTime? PdpDate { get; set; }
        public string Description { get; set; }
        public string RoleIdentifier { get; set; }
        public string RoleIdentifierName { get; set; }
        /// <summary>
        /// Deleted is a plain bool, so a record sent without it reads as not deleted.
        /// </summary>
        public bool Deleted { get; set; }
        public string RecordedById { get; set; }
        public string RecordedByName { get; set; }
        public DateTime? RecordedDate { get; set; }
        public string SpaId { get; set; }
    }
}
