/*
 * Maps the attributes of a calculated element in the reporting XML onto string properties for
 * XmlSerializer, one property per attribute name. Because every property is a string, values
 * arrive exactly as written, with no number parsing or culture conversion. An absent attribute
 * leaves its property null. Nothing here computes any figure; each is read as supplied.
 */
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs
{
    /// <summary>
    /// AnonymousType keeps the type from being emitted as a named schema type. The element name
    /// used in a document comes from the member that references this type, not from here.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "calculated")]
    public class ExternalCalculated
    {
        /// <summary>
        /// Attribute names must match the XML exactly, including case and underscores. A mismatched
        /// name leaves the property null instead of raising an error.
        /// </summary>
        [XmlAttribute("duration")]
        public string Duration { get; set; }

        [XmlAttribute("speedloss")]
        public string SpeedLoss { get; set; }

        /// <summary>
        /// Gross, net and equi_hfo variants are separate attributes; none is derived from another.
        /// </summary>
        [XmlAttribute("me_foc_gross")]
        public string MeFocGross { get; set; }

        [XmlAttribute("me_foc_gross_equi_hfo")]
        public string MeFocGrossEquiHfo { get; set; }

        [XmlAttribute("me_foc_net")]
        public string MeFocNet { get; set; }

        [XmlAttribute("me_foc_net_equi_hfo")]
        public string MeFocNetEquiHfo { get; set; }

        [XmlAttribute("ae_foc_gross")]
        public string AeFocGross { get; set; }

        [XmlAttribute("ae_foc_gross_equi_hfo")]
        public string AeFocGrossEquiHfo { get; set; }

        [XmlAttribute("ae_foc_net")]
        public string AeFocNet { get; set; }

        [XmlAttribute("ae_foc_net_equi_hfo")]
        public string AeFocNetEquiHfo { get; set; }

        [XmlAttribute("boiler_foc_gross")]
        public string BoilerFocGross { get; set; }

        [XmlAttribute("boiler_foc_gross_equi_hfo")]
        public string BoilerFocGrossEquiHfo { get; set; }

        [XmlAttribute("boiler_foc_net")]
        public string BoilerFocNet { get; set; }

        [XmlAttribute("boiler_foc_net_equi_hfo")]
        public string BoilerFocNetEquiHfo { get; set; }

        /// <summary>
        /// The other group has only gross and net, with no equi_hfo variants.
        /// </summary>
        [XmlAttribute("other_foc_gross")]
        public string OtherFocGross { get; set; }

        [XmlAttribute("other_foc_net")]
        public string OtherFocNet { get; set; }

        [XmlAttribute("ae_sfoc_gross")]
        public string AeSfocGross { get; set; }

        [XmlAttribute("ae_sfoc_net_equi")]
        public string AeSfocNetEqui { get; set; }

        [XmlAttribute("ae_sfoc_net")]
        public string AeSfocNet { get; set; }

        [XmlAttribute("ae_energy_total")]
        public string AeEnergyTotal { get; set; }

        /// <summary>
        /// Power and load come in numbered pairs from 1 to 5. A file that omits a pair leaves both
        /// properties null, and a sixth pair would be ignored.
        /// </summary>
        [XmlAttribute("ae_power1")]
        public string AePower1 { get; set; }

        [XmlAttribute("ae_load1")]
        public string AeLoad1 { get; set; }

        [XmlAttribute("ae_power2")]
        public string AePower2 { get; set; }

        [XmlAttribute("ae_load2")]
        public string AeLoad2 { get; set; }

        [XmlAttribute("ae_power3")]
        public string AePower3 { get; set; }

        [XmlAttribute("ae_load3")]
        public string AeLoad3 { get; set; }

        [XmlAttribute("ae_power4")]
        public string AePower4 { get; set; }

        [XmlAttribute("ae_load4")]
        public string AeLoad4 { get; set; }

        [XmlAttribute("ae_power5")]
        public string AePower5 { get; set; }

        [XmlAttribute("ae_load5")]
        public string AeLoad5 { get; set; }

        /// <summary>
        /// The total is read as given, not summed from the five pairs above.
        /// </summary>
        [XmlAttribute("ae_power_total")]
        public string AePowerTotal { get; set; }

        [XmlAttribute("sfoc_gross")]
        public string SfocGross { get; set; }

        [XmlAttribute("sfoc_iso_gross")]
        public string SfocIsoGross { get; set; }

        [XmlAttribute("sfoc_net")]
        public string SfocNet { get; set; }

        [XmlAttribute("sfoc_iso_net")]
        public string SfocIsoNet { get; set; }

        [XmlAttribute("scoc")]
        public string Scoc { get; set; }

        [XmlAttribute("me_fo_sulphur")]
        public string MeFoSulphur { get; set; }

        [XmlAttribute("sg_power1")]
        public string SgPower1 { get; set; }
    }
}
