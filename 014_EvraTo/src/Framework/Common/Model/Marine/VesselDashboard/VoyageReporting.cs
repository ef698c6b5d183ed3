/*
 * Holds one flat set of voyage figures for a dashboard section: string identifiers,
 * remaining-on-board quantities, consumption, speeds, distances, engine counts and event dates.
 * Every figure except AwtVesselConfirmationCount is nullable, so an absent value stays null.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// The voyage reporting section of the vessel dashboard (GetVesselDashboartalteFenDetail,
    /// GetVesselVoyageDetailByDate).
    /// </summary>
    public class VoyageReporting
    {
        public string POS_ID { get; set; }
        public string PLA_ID { get; set; }
        public string VES_ID { get; set; }
        public string VesselName { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// This count is not nullable, so when no value is given it reads as 0. The other counts
        /// here stay null in that case.
        /// </summary>
        public int AwtVesselConfirmationCount { get; set; }
        public decimal? FORob { get; set; }
        public decimal? LSFORob { get; set; }
        public decimal? DORob { get; set; }
        public decimal? DomesticFWRob { get; set; }
        public decimal? TechnicalFWRob { get; set; }
        public decimal? SludgeRob { get; set; }
        public string FromPortName { get; set; }
        public string FromCntCode { get; set; }
        public string ToPortName { get; set; }
        public string ToCntCode { get; set; }
        public decimal? CharterSpeed { get; set; }
        public decimal? AvgSpeed { get; set; }
        public decimal? FOConsumption { get; set; }
        public decimal? DOConsumption { get; set; }
        public decimal? CharterestFoCons { get; set; }
        public int? MECount { get; set; }
        public int? DGCount { get; set; }
        public int? TGCount { get; set; }
        public int? FWGCount { get; set; }
        /// <summary>
        /// Both distances are nullable. Any figure computed from them, such as the distance left,
        /// must handle either one being null.
        /// </summary>
        public decimal? TotalDistance { get; set; }
        public decimal? DistanceTravelled { get; set; }
        public DateTime? EospDate { get; set; }
        public DateTime? UnBerthDate { get; set; }
        public DateTime? BerthDate { get; set; }
        public DateTime? FaopDate { get; set; }
        public string ActivityName { get; set; }
    }
}
