/*
 * Maps the counter and temperature attributes of a counter element onto string properties for
 * XmlSerializer. Values are kept as raw text, and absent attributes leave null.
 */
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs
{
    [XmlType(AnonymousType = true, TypeName = "counter")]
    public class ExternalCounter
    {
        /// <summary>
        /// In and out readings are separate attributes; nothing subtracts one from the other, so
        /// any difference must be computed by whoever reads this object.
        /// </summary>
        [XmlAttribute("me_fo_counter_in")]
        public string MeFoCounterIn { get; set; }

        [XmlAttribute("me_fo_temp_in")]
        public string MeFoTempIn { get; set; }

        [XmlAttribute("me_fo_counter_out")]
        public string MeFoCounterOut { get; set; }

        [XmlAttribute("ae_fo_counter_in")]
        public string AeFoCounterIn { get; set; }

        [XmlAttribute("ae_fo_temp_in")]
        public string AeFoTempIn { get; set; }

        [XmlAttribute("ae_fo_counter_out")]
        public string AeFoCounterOut { get; set; }

        [XmlAttribute("cyl_oil_counter_in")]
        public string CylOilCounterIn { get; set; }

        [XmlAttribute("cyl_oil_counter_out")]
        public string CylOilCounterOut { get; set; }

        /// <summary>
        /// The total counter is read as supplied, not summed from the ME, AE and boiler counters.
        /// </summary>
        [XmlAttribute("total_fo_counter")]
        public string TotalFoCounter { get; set; }

        [XmlAttribute("total_fo_temp")]
        public string TotalFoTemp { get; set; }

        [XmlAttribute("boiler_fo_temp_in")]
        public string BoilerFoTempIn { get; set; }

        [XmlAttribute("boiler_fo_counter_in")]
        public string BoilerFoCounterIn { get; set; }

        [XmlAttribute("boiler_fo_counter_out")]
        public string BoilerFoCounterOut { get; set; }
    }
}
