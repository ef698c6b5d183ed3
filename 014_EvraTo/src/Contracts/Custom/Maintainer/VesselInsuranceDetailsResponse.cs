/*
 * Flat result row holding a vessel's full insurance record: identity details first, then groups of
 * lead, risk number, currency, amounts, deductibles and premiums for each coverage line, and
 * finally a run of separate itemised values. Every monetary value is a nullable decimal, so an
 * unset amount reads as null rather than 0.
 */
using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class VesselInsuranceDetailsResponse
    {
        public string PviId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Built is a nullable int, so it stays null when unknown rather than defaulting to 0.
        /// </summary>
        public int? Built { get; set; }
        public string Type { get; set; }
        public string Flag { get; set; }
        public string Client { get; set; }
        public string Manager { get; set; }
        public string Broker { get; set; }
        public string HMLead { get; set; }
        /// <summary>
        /// Each start/end pair is nullable; names mix casings such as HmStartDate and PIStartDate,
        /// and any case-sensitive mapping must match them exactly as written.
        /// </summary>
        public DateTime? HmStartDate { get; set; }
        public DateTime? HmEndDate { get; set; }
        public string PILead { get; set; }
        public DateTime? PIStartDate { get; set; }
        public DateTime? PiEndDate { get; set; }
        public string ClientCmpId { get; set; }
        public string HmPrimaryContact { get; set; }
        public string HmCurrency { get; set; }
        public string HMRiskNo { get; set; }
        public string ReInsured { get; set; }
        public decimal? HmAmount { get; set; }
        /// <summary>
        /// Several values come in pairs such as HmAmount and HmAmount2; nothing here links the two,
        /// so each is set or left null on its own.
        /// </summary>
        public decimal? HmAmount2 { get; set; }
        public decimal? HmDeductible { get; set; }
        public decimal? HmAmd { get; set; }
        public decimal? HmCollisionDeductible { get; set; }
        public decimal? HmIceDamageDeductible { get; set; }
        public decimal? HmPremium { get; set; }
        public decimal? HmPremium2 { get; set; }
        public string IVLead { get; set; }
        public decimal? IVAmount { get; set; }
        public decimal? IVAmount2 { get; set; }
        public decimal? IVPremium { get; set; }
        public decimal? IVPremium2 { get; set; }
        public string WarLead { get; set; }
        public decimal? WarAmount { get; set; }
        public decimal? WarAmount2 { get; set; }
        public decimal? WarPremium { get; set; }
        public decimal? WarPremium2 { get; set; }
        public string LoHLead { get; set; }
        public string LohRiskNo { get; set; }
        public decimal? LOHDaily { get; set; }
        public string LohBasis { get; set; }
        public decimal? LoHPremium { get; set; }
        public string PIPrimaryContact { get; set; }
        public string PICurrency { get; set; }
        public string PIRiskNo { get; set; }
        /// <summary>
        /// From here the record lists separate nullable decimal items, each set or left null
        /// independently of the others.
        /// </summary>
        public decimal? PIRDC { get; set; }
        public decimal? FFO { get; set; }
        public decimal? Cargo { get; set; }
        public decimal? Crew { get; set; }
        public decimal? Property { get; set; }
        public decimal? Passengers { get; set; }
        public decimal? Pollution { get; set; }
        public decimal? StsOperations { get; set; }
        public decimal? GA { get; set; }
        public decimal? StowawaysDiversion { get; set; }
        public decimal? USLJ { get; set; }
        public decimal? AllOthers { get; set; }
        public decimal? PIPremium { get; set; }
        /// <summary>
        /// FDD and FDDPremium close the record as one more nullable decimal pair.
        /// </summary>
        public decimal? FDD { get; set; }
        public decimal? FDDPremium { get; set; }
    }
}
