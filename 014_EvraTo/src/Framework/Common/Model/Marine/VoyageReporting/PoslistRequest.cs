/*
 * Declares PoslistDetails, the editable record with ports, people and cargo counts, dates, agents,
 * type, distance and remark. It also declares PoslistRequest, which wraps one such record with the
 * activity and vessel ids and an optional refetch flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PoslistDetails
    {
        public string ChtId { get; set; }

        public string VesId { get; set; }

        public string VoyId { get; set; }

        public string PosId { get; set; }

        public string PosPortFrom { get; set; }

        public string PosPortTo { get; set; }

        /// <summary>
        /// The counts are decimal?, not int, so fractional values pass through unchanged.
        /// </summary>
        public decimal? PosPax { get; set; }

        public decimal? PosCrew { get; set; }

        /// <summary>
        /// PosCargo is a string, while PosTotalCargoOnVessel is a number.
        /// </summary>
        public string PosCargo { get; set; }

        public decimal? PosSupernumeraries { get; set; }

        public decimal? PosTotalCargoOnVessel { get; set; }

        /// <summary>
        /// The dates are DateTime?, while the matching Gmtdate fields below are decimal?, so the
        /// two pairs cannot be assigned to each other directly.
        /// </summary>
        public DateTime? PosDate2 { get; set; }

        public DateTime? PosDate3 { get; set; }

        public decimal? PosGmtdate2 { get; set; }

        public decimal? PosGmtdate3 { get; set; }

        public string PosAgent1 { get; set; }

        public string PosAgent2 { get; set; }

        public string PosAgent3V { get; set; }

        public string PlaId { get; set; }

        public string PosType { get; set; }

        /// <summary>
        /// float? here, while other distances in this namespace are decimal.
        /// </summary>
        public float? PosDistGo { get; set; }

        public string PosRemark { get; set; }
    }

    public class PoslistRequest
    {
        public string ActivityId { get; set; }

        public string VesselId { get; set; }

        /// <summary>
        /// Null until assigned, so a request can carry ids with no details.
        /// </summary>
        public PoslistDetails PoslistDetails { get; set; }

        /// <summary>
        /// Nullable, so leaving it out is different from setting it to false.
        /// </summary>
        public bool? RefetchAfterSave { get; set; }
    }
}
