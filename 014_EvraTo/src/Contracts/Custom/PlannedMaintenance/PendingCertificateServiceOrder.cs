/*
 * Identifies an order by company and order number. Its certificate flag is nullable and can be
 * left unset.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PendingCertificateServiceOrder
    {
        public string CoyId { get; set; }

        public string OrderNumber { get; set; }

        public bool? CetificateReceived { get; set; }
    }
}
