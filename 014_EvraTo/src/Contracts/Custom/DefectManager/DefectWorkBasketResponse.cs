/*
 * Describes one defect row in a work basket: ids, priority, account code, vessel, estimated,
 * actual and original due dates, requisition and reschedule counts, a critical flag, site type,
 * status and responsibility.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectWorkBasketResponse
    {
        public string PosId { get; set; }

        public string DwoId { get; set; }
        public string Priority { get; set; }
        public string AccountCode { get; set; }
        public string DefectName { get; set; }
        public string DefectNumber { get; set; }
        /// <summary>
        /// Counts are nullable, so null is distinct from a count of 0.
        /// </summary>
        public int? RequisitionCount { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public System.DateTime? EstimatedCompleteDate { get; set; }
        public System.DateTime? ActualCompleteDate { get; set; }
        public System.DateTime? OriginalDueDate { get; set; }
        public int? RescheduleCount { get; set; }
        /// <summary>
        /// A nullable bool, whereas the request's IsCritical is a plain bool filter.
        /// </summary>
        public bool? IsCritical { get; set; }
        public string SiteTypeDescription { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public string StatusDescription { get; set; }
        public string Responsibility { get; set; }
        public string PgrId { get; set; }
        public string PtrId { get; set; }
    }
}
