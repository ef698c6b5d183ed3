/*
 * Filters an opex dashboard by year and by identifier strings for companies, clients, offices,
 * fleets, vessel size, age and types.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class BIOpexDashboardRequestParameter
    {
        public int OpexYear { get; set; }
        public string AccountingCompanyIdentifiers { get; set; }
        public string ClientIdentifiers { get; set; }
        public string OfficeIdentifiers { get; set; }
        public string FleetIdentifiers { get; set; }
        public string VesselSizeIdentifier { get; set; }
        public string VesselAgeIdentifier { get; set; }
        public string VesselTypes { get; set; }
        /// <summary>
        /// Nullable TEU bounds, so either end of the range can be left unset.
        /// </summary>
        public int? VesselTEUMinValue { get; set; }
        public int? VesselTEUMaxValue { get; set; }
    }
}
