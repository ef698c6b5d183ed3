/*
 * Sea-passage report row: speed, drafts, date, wind force, distance and steaming figures, then
 * per-fuel consumption for the main engine and the diesel alternators.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PosseapassageDetails
    {
        public string SpaId { get; set; }

        public string PlaId { get; set; }

        public string PosId { get; set; }
        /// <summary>
        /// All values up to SpaGoDiesAlt are float?, holding about 7 significant digits.
        /// </summary>
        public float? SpaSpeed { get; set; }

        public float? SpaDrftAftD { get; set; }

        public float? SpaDrftFwdD { get; set; }

        public DateTime? SpaDate { get; set; }

        public string SpaWindForce { get; set; }

        public float? SpaDisToGr { get; set; }

        public float? SpaSteamD { get; set; }

        public float? SpaFoMe { get; set; }

        public float? SpaFoDiesAlt { get; set; }

        public float? SpaLsfoMe { get; set; }

        public float? SpaLsfoDiesAlt { get; set; }

        public float? SpaDo { get; set; }

        public float? SpaDoDiesAlt { get; set; }

        public float? SpaGoMe { get; set; }

        public float? SpaGoDiesAlt { get; set; }

        /// <summary>
        /// The LNG fields are decimal?, so totals that mix them with the float fields above need a
        /// cast.
        /// </summary>
        public decimal? SpaLngMainEng { get; set; }

        public decimal? SpaLngDiesAlt { get; set; }

        public decimal? LngCargoMain { get; set; }

        public decimal? LngCargoDies { get; set; }
    }
}
