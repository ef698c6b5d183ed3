/*
 * A request carrying an invoice header id, an InvoiceApprovalStatus value, and a free-text reason
 * and comment.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceApprovalRequest
    {
        public string InvoiceHeaderId { get; set; }
        public InvoiceApprovalStatus ApprovalStatus { get; set; }
        /// <summary>
        /// AuthorisationLevel is nullable, so a request may leave it out.
        /// </summary>
        public int? AuthorisationLevel { get; set; }
        public string Reason { get; set; }
        public string Comment { get; set; }
    }
}
