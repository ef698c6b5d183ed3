/*
 * Describes one invoice audit entry for a voucher within an accounting company: the action and
 * event, the user by name, role and id, and the time in local and UTC form.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoiceAuditLogDetail
    {
        public string AccountingCompanyId { get; set; } 
        public string VoucherNumber { get; set; }
        public string Action { get; set; }
        public string Event { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatorRole { get; set; }
        public DateTime? LogDate { get; set; }
        public DateTime? LogDateUTC { get; set; }
        public string UpdatedByUserId { get; set; }
    }
}
