/*
 * One fuel consumption value for a vessel on a daily report, tagged with a fuel type id and
 * description. VocValue is nullable, so a missing reading is null rather than zero.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    [DataContract]
    public class VoyageDailyOrderFuelConsResponse
    {
        [DataMember]
        public string VocId { get; set; }
        [DataMember]
        public string VodId { get; set; }
        [DataMember]
        public string VesId { get; set; }
        [DataMember]
        public decimal? VocValue { get; set; }
        [DataMember]
        public string PLK_ID_FuelType { get; set; }
        [DataMember]
        public string FuelTypeDescription { get; set; }
    }
}
