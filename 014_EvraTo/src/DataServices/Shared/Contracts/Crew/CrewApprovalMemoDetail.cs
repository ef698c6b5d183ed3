/*
 * Holds one approval memo note tied to a crew member, service and planning status; CreatedDate is
 * non-nullable, so an unset value reads as DateTime.MinValue.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewApprovalMemoDetail
    {
        public string AmeId { get; set; }
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public string PlanningStatusId { get; set; }
        public string Notes { get; set; }
        public bool IsCancelled { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedByUsrName { get; set; }
    }
}
