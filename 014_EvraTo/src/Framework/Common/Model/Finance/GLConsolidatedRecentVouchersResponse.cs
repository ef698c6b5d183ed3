/*
 * One row in a list of recent consolidated GL vouchers, with company, vessel name, voucher number,
 * journal type and description, and who created, last updated and approved it, and when.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GLConsolidatedRecentVouchersResponse
    {
        public string CoyId { get; set; }
        public string WelnerenVesselName { get; set; }
        public string VoucherNo { get; set; }
        public string JournalType { get; set; }
        public string JournalDescriptoin { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Approval fields are nullable, so a voucher not yet approved can carry nulls here.
        /// </summary>
        public DateTime? ApprovedOn { get; set; }
        public string ApprovedBy { get; set; }
    }
}
