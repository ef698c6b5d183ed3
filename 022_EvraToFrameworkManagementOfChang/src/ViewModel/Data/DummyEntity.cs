/*
 * Plain data holder for one change request row: vessel, initiator, change number and description,
 * status, request date, and open, closed and rejected counts, as auto-properties without change
 * notification.
 */
using System;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class DummyEntity
    {
        public String VesselName { get; set; }
        public String InitiatedBy { get; set; }
        public String ChangeNumber { get; set; }
        public String ChangeDescription { get; set; }
        public Enumeration.ChangeStatusEnum ChangeStatus { get; set; }
        public DateTime RequestDate { get; set; }
        public String VesId { get; set; }
        public int OpenCount { get; set; }
        public int ClosedCount { get; set; }
        public int RejectedCount { get; set; }
        public DummyEntity() { }
    }
}
