/*
 * Holds one main engine oil entry for a lube oil record: the oil type, rating, consumption and
 * price figures, a short code, and the oil type's kilogram-to-litre conversion factor.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class MainEngineDetail
    {
        [DataMember]
        public string LubOilId { get; set; }
        [DataMember]
        public string EngineOilTypeId { get; set; }
        [DataMember]
        public string EngineOilType { get; set; }
        [DataMember]
        public string MainEngineDetailId { get; set; }
        [DataMember]
        public decimal? MainEngineNCRRating { get; set; }
        [DataMember]
        public decimal? GPerKWHR { get; set; }
        [DataMember]
        public decimal? USDPerLiter { get; set; }
        [DataMember]
        public string ShortCode { get; set; }
        /// <summary>
        /// The conversion factor is a non-nullable decimal, so an omitted value arrives as 0.
        /// Dividing a decimal by that 0 throws a DivideByZeroException.
        /// </summary>
        [DataMember]
        public decimal EotKgtoLiterConversionFactor { get; set; }
    }
}
