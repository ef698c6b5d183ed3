/*
 * Asks for an invoice rate schedule to be copied into a company under a new name, with overwrite
 * and indirect-copy options.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class CopyInvoiceRateScheduleRequest
    {
        public string SourceInvoiceScheduleRateId { get; set; }
        public string CoyId { get; set; }
        public string InvoiceScheduleName { get; set; }
        public bool IsOverwrite { get; set; }
        public bool IsCopyIndirect { get; set; }
    }
}
