/*
 * Holds one client lookup result: client, vessel and accounting company each as an identifier and
 * a name, plus a currency string.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollClientLookupResponse
    {
        public string ClientIdentifier { get; set; }
        public string ClientName { get; set; }
        public string VesselIdentifier { get; set; }
        public string VesselName { get; set; }
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public string Currency { get; set; }
    }
}
