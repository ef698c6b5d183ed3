/*
 * Holds one voucher row for the dashboard, with its voucher id, journal type text, line count,
 * entry date and creator. Randomizer.GetVoucherDetailsByCoyId fills these rows and never sets
 * CoyId.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Finance.Data
{
    public class GlApprovalVoucherDetails : BaseViewModel
    {
        public string CoyId { get; set; }
        public string VoucherId { get; set; }
        public string JournalTypeDescription { get; set; }
        public int NumberOfLines { get; set; }
        public DateTime DateEntered { get; set; }
        public string CreatedBy { get; set; }
    }
}
