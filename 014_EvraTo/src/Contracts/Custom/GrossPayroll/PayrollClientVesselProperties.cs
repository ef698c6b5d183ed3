/*
 * Pairs a client and a vessel with a pay-day count held as a decimal, so fractional days fit.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollClientVesselProperties
    {
        public string ClientId { get; set; }
        public string VesselId { get; set; }
        public decimal PayDays { get; set; }
    }
}
