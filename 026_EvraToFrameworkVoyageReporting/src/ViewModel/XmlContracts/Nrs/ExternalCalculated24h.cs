/*
 * Maps the attributes of a calculated-24h element onto string properties for XmlSerializer. Each
 * name carries a _24h suffix, and each value is kept as raw attribute text, or null when absent.
 */
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs
{
    [XmlType(AnonymousType = true, TypeName = "calculated-24h")]
    public class ExternalCalculated24h
    {
        /// <summary>
        /// These values are read as supplied; nothing here scales them from the duration attribute
        /// of the calculated element.
        /// </summary>
        [XmlAttribute("me_foc_gross_24h")]
        public string MeFocGross24h { get; set; }

        [XmlAttribute("me_foc_gross_equi_hfo_24h")]
        public string MeFocGrossEquiHfo24h { get; set; }

        [XmlAttribute("me_foc_net_24h")]
        public string MeFocNet24h { get; set; }

        [XmlAttribute("me_foc_net_equi_hfo_24h")]
        public string MeFocNetEquiHfo24h { get; set; }

        [XmlAttribute("ae_foc_gross_24h")]
        public string AeFocGross24h { get; set; }

        [XmlAttribute("ae_foc_gross_equi_hfo_24h")]
        public string AeFocGrossEquiHfo24h { get; set; }

        [XmlAttribute("ae_foc_net_24h")]
        public string AeFocNet24h { get; set; }

        [XmlAttribute("ae_foc_net_equi_hfo_24h")]
        public string AeFocNetEquiHfo24h { get; set; }

        [XmlAttribute("boiler_foc_gross_24h")]
        public string BoilerFocGross24h { get; set; }

        [XmlAttribute("boiler_foc_gross_equi_hfo_24h")]
        public string BoilerFocGrossEquiHfo24h { get; set; }

        [XmlAttribute("boiler_foc_net_24h")]
        public string BoilerFocNet24h { get; set; }

        [XmlAttribute("boiler_foc_net_equi_hfo_24h")]
        public string BoilerFocNetEquiHfo24h { get; set; }

        /// <summary>
        /// The oil attributes come in plain and _mass pairs. Each is read separately, with no
        /// conversion between the two.
        /// </summary>
        [XmlAttribute("me_circ_oil_24h")]
        public string MeCircOil24h { get; set; }

        [XmlAttribute("me_circ_oil_mass_24h")]
        public string MeCircOilMass24h { get; set; }

        [XmlAttribute("ae_circ_oil_total_24h")]
        public string AeCircOilTotal24h { get; set; }

        [XmlAttribute("ae_circ_oil_total_mass_24h")]
        public string AeCircOilTotalMass24h { get; set; }

        /// <summary>
        /// The cylinder oil totals are taken as reported, not summed from the circulating oil
        /// values above.
        /// </summary>
        [XmlAttribute("cyl_oil_total_24h")]
        public string CylOilTotal24h { get; set; }

        [XmlAttribute("cyl_oil_total_mass_24h")]
        public string CylOilTotalMass24h { get; set; }
    }
}
