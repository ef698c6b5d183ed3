/*
 * Data contract for one auxiliary engine's oil figures: average load at sea and at port, the
 * GPerKWHR rate, a per-liter price, and a kilogram-to-liter factor for the engine oil type.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class AuxiliaryEngineDetail
    {
        [DataMember]
        public string LubOilId { get; set; }
        [DataMember]
        public string EngineOilTypeId { get; set; }
        [DataMember]
        public string EngineOilType { get; set; }
        [DataMember]
        public string AuxiliaryEngineDetailId { get; set; }
        [DataMember]
        public decimal? AverageLoadAtSea { get; set; }
        [DataMember]
        public decimal? AverageLoadAtPort { get; set; }
        [DataMember]
        public decimal? GPerKWHR { get; set; }
        [DataMember]
        public decimal? USDPerLiter { get; set; }
        /// <summary>
        /// Unlike the other numeric fields, this one is non-nullable, so an absent value arrives as
        /// 0; decimal division by it then throws.
        /// </summary>
        [DataMember]
        public decimal EotKgtoLiterConversionFactor { get; set; }
    }
}
