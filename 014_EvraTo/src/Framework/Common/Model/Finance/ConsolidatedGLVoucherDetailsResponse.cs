/*
 * One row of a consolidated GL voucher list. It holds the journal type, the number of lines, who
 * created the voucher and when, the latest update, and any rejection reason and vessel name.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedGLVoucherDetailsResponse
    {
        public string CoyId { get; set; }
        public string VoucherId { get; set; }
        public string JournalTypeDescription { get; set; }
        public string JournalTypeId { get; set; }
        public int NumberOfLines { get; set; }
        /// <summary>
        /// The dates are nullable and stay null when no value is supplied, whereas IsChildVoucher
        /// falls back to false.
        /// </summary>
        public DateTime? DateEntered { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedById { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string UserRole { get; set; }
        public bool IsChildVoucher { get; set; }
        public string RejectionReason { get; set; }
        public string VesselName { get; set; }
    }

}
