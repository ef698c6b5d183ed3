/*
 * Maps the attributes of an engine element onto string properties through XmlSerializer. Raw
 * attribute text is kept, and any attribute the file omits leaves its property null.
 */
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs
{
    [XmlType(AnonymousType = true, TypeName = "engine")]
    public class ExternalEngine
    {
        /// <summary>
        /// Running hours, rpm, power and revolutions are taken as reported; nothing converts units
        /// or checks ranges.
        /// </summary>
        [XmlAttribute("me_running_hours")]
        public string MeRunningHours { get; set; }

        [XmlAttribute("me_rpm")]
        public string MeRpm { get; set; }

        [XmlAttribute("me_power")]
        public string MePower { get; set; }

        [XmlAttribute("me_total_revolutions")]
        public string MeTotalRevolutions { get; set; }

        [XmlAttribute("me_scavenge_air_pressure")]
        public string MeScavengeAirPressure { get; set; }

        [XmlAttribute("me_energy")]
        public string MeEnergy { get; set; }

        [XmlAttribute("me_load")]
        public string MeLoad { get; set; }

        [XmlAttribute("tc_rpm")]
        public string TcRpm { get; set; }

        [XmlAttribute("tc_cutout")]
        public string TcCutout { get; set; }

        /// <summary>
        /// ae_energy1 to ae_energy5 are five fixed attributes. Units that are missing leave their
        /// properties null, and a sixth would be ignored.
        /// </summary>
        [XmlAttribute("ae_energy1")]
        public string AeEnergy1 { get; set; }

        [XmlAttribute("ae_energy2")]
        public string AeEnergy2 { get; set; }

        [XmlAttribute("ae_energy3")]
        public string AeEnergy3 { get; set; }

        [XmlAttribute("ae_energy4")]
        public string AeEnergy4 { get; set; }

        [XmlAttribute("ae_energy5")]
        public string AeEnergy5 { get; set; }

        [XmlAttribute("energy_shaft_generator")]
        public string EnergyShaftGenerator { get; set; }

        /// <summary>
        /// Boiler inlet and outlet temperatures are separate attributes; no difference is computed.
        /// </summary>
        [XmlAttribute("temp_exhaust_gas_boiler_in")]
        public string TempExhaustGasBoilerIn { get; set; }

        [XmlAttribute("temp_exhaust_gas_boiler_out")]
        public string TempExhaustGasBoilerOut { get; set; }

        [XmlAttribute("temp_lt_cooler")]
        public string TempLtCooler { get; set; }

        [XmlAttribute("er_temp")]
        public string ErTemp { get; set; }

        [XmlAttribute("sea_water_temp")]
        public string SeaWaterTemp { get; set; }
    }
}
