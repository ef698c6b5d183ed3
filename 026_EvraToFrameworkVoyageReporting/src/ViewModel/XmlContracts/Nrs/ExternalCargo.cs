/*
 * Maps the attributes of a cargo element in the reporting XML onto string properties through
 * XmlSerializer. Draft, trim, load and container-count values all stay as raw text, and any absent
 * attribute leaves its property null.
 */
using System;
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs
{
    [XmlType(AnonymousType = true, TypeName = "cargo")]
    public class ExternalCargo
    {
        /// <summary>
        /// Nothing ties the port name to port_code; each is read independently.
        /// </summary>
        [XmlAttribute("action")]
        public string Action { get; set; }

        [XmlAttribute("port")]
        public string Port { get; set; }

        [XmlAttribute("port_code")]
        public string PortCode { get; set; }

        [XmlAttribute("draft_fwd")]
        public string DraftFwd { get; set; }

        [XmlAttribute("draft_aft")]
        public string DraftAft { get; set; }

        /// <summary>
        /// Trim is read separately and is not computed from draft_fwd and draft_aft.
        /// </summary>
        [XmlAttribute("trim")]
        public string Trim { get; set; }

        [XmlAttribute("gm")]
        public string Gm { get; set; }

        [XmlAttribute("max_shear_forces")]
        public string MaxShearForces { get; set; }

        [XmlAttribute("max_bending_moment")]
        public string MaxBendingMoment { get; set; }

        [XmlAttribute("max_torsion")]
        public string MaxTorsion { get; set; }

        [XmlAttribute("total_cargo")]
        public string TotalCargo { get; set; }

        [XmlAttribute("total_ballast_water")]
        public string TotalBallastWater { get; set; }

        [XmlAttribute("constants")]
        public string Constants { get; set; }

        [XmlAttribute("displacement")]
        public string Displacement { get; set; }

        /// <summary>
        /// Full counts are split into plain and reefer pairs, while empty counts appear only as
        /// totals. No sum across them is formed here.
        /// </summary>
        [XmlAttribute("full_teu")]
        public string FullTeu { get; set; }

        [XmlAttribute("full_feu")]
        public string FullFeu { get; set; }

        [XmlAttribute("full_reefer_teu")]
        public string FullReeferTeu { get; set; }

        [XmlAttribute("full_reefer_feu")]
        public string FullReeferFeu { get; set; }

        [XmlAttribute("total_empty_teu")]
        public string TotalEmptyTeu { get; set; }

        [XmlAttribute("total_empty_feu")]
        public string TotalEmptyFeu { get; set; }

        [XmlAttribute("imo_container")]
        public string ImoContainer { get; set; }
    }
}
