/*
 * Supplier contact and audit details; PaymentTerms is nullable, so null means no terms were given,
 * which differs from zero.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class SupplierDetailROG
    {
        public string SupplierName { get; set; }
        public string SupplierId { get; set; }
        public string Email { get; set; }
        public string PortName { get; set; }
        public string ProcType { get; set; }
        public bool AuditCompleted { get; set; }
        public int? PaymentTerms { get; set; }
    }
}
