/*
 * Describes one cost variance on a vessel's drydock, with its reference number, date, assignee,
 * currency, cost, remarks and attachment count.
 */
using System;

namespace EvraTo.Contracts.Custom.Drydock
{
    public class DrydockVarianceDetail
    {
        public string VesId { get; set; }
        public string VdiId { get; set; }
        public string DvdId { get; set; }
        public string VarianceReferenceNumber { get; set; }
        public DateTime? VarianceDate { get; set; }
        public string AssignedToId { get; set; }
        public string AssignedTo { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// A nullable decimal, so an unknown cost is not read as zero.
        /// </summary>
        public decimal? Cost { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// A soft-delete flag that is false by default.
        /// </summary>
        public bool IsDeleted { get; set; }
        public int? AttachmentCount { get; set; }
    }
}
