/*
 * One voyage leg's emissions record. It holds ports and dates, cargo, distance and time at sea,
 * consumption and emission per fuel type, transport work in M3, Mt and Pax, and ratios per
 * distance and per transport work. Most figures appear twice, once plain and once with an Anchor
 * prefix, alongside flags for EU ports and for mandatory inputs. Nothing here derives a ratio or a
 * total, so the values are stored as given.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.EUMRVVoyageTypes
{  
    public class EUMRVVoyageDetail
    {
        /// <summary>
        /// The port name fields sit beside the EvdArrivalPort and EvdDestPort strings, and nothing
        /// ties each name to its port value.
        /// </summary>
        public string ArrivalPortName { get; set; }
        public string DestinationPortName { get; set; }
        public string EvdActivityType { get; set; }
        /// <summary>
        /// Anchor-prefixed figures repeat the plain set below them, with EvdAnchorDistance matching
        /// EvdDistTravelled. Every one is a nullable decimal, so null means not supplied and stays
        /// distinct from zero.
        /// </summary>
        public decimal? EvdAnchorCo2EmisPerTranspWorkInM3 { get; set; }
        public decimal? EvdAnchorCo2EmisPerTranspWorkInMt { get; set; }
        public decimal? EvdAnchorCo2EmisPerTranspWorkInPax { get; set; }
        public decimal? EvdAnchorCo2EmissionPerDistance { get; set; }
        public decimal? EvdAnchorDistance { get; set; }
        public decimal? EvdAnchorFuelConsPerDistance { get; set; }
        public decimal? EvdAnchorFuelConsPerTranspWorkInM3 { get; set; }
        public decimal? EvdAnchorFuelConsPerTranspWorkInMt { get; set; }
        public decimal? EvdAnchorFuelConsPerTranspWorkInPax { get; set; }
        public decimal? EvdAnchorHshfoconsumption { get; set; }
        public decimal? EvdAnchorHshfoemission { get; set; }
        public decimal? EvdAnchorLngconsumption { get; set; }
        public decimal? EvdAnchorLngemission { get; set; }
        public decimal? EvdAnchorLshfoconsumption { get; set; }
        public decimal? EvdAnchorLshfoemission { get; set; }
        public decimal? EvdAnchorMdoconsumption { get; set; }
        public decimal? EvdAnchorMdoemission { get; set; }
        public decimal? EvdAnchorMgoconsumption { get; set; }
        public decimal? EvdAnchorMgoemission { get; set; }
        public decimal? EvdAnchorTransportWorkInM3 { get; set; }
        public decimal? EvdAnchorTransportWorkInMt { get; set; }
        public decimal? EvdAnchorTransportWorkInPax { get; set; }
        /// <summary>
        /// Both voyage dates are nullable, so an open leg can lack either one.
        /// </summary>
        public DateTime? EvdArrivalDate { get; set; }
        public string EvdArrivalPort { get; set; }
        public bool EvdAtBerth { get; set; }
        public decimal? EvdBallast { get; set; }
        public decimal? EvdBreakOrAnchorHrs { get; set; }
        /// <summary>
        /// Cargo carried appears only in plain form, with no Anchor counterpart.
        /// </summary>
        public decimal? EvdCargoCarriedInM3 { get; set; }
        public decimal? EvdCargoCarriedInMt { get; set; }
        public decimal? EvdCargoCarriedInPax { get; set; }
        public string EvdCargoDescription { get; set; }
        public string EvdCharterId { get; set; }
        /// <summary>
        /// Intensity ratios are stored rather than computed. If a total or a divisor changes, the
        /// sender must resend the ratio as well.
        /// </summary>
        public decimal? EvdCo2EmisPerTranspWorkInM3 { get; set; }
        public decimal? EvdCo2EmisPerTranspWorkInMt { get; set; }
        public decimal? EvdCo2EmisPerTranspWorkInPax { get; set; }
        public decimal? EvdCo2EmissionPerDistance { get; set; }
        public bool EvdDeleted { get; set; }
        public DateTime? EvdDepartureDate { get; set; }
        public string EvdDestPort { get; set; }
        public decimal? EvdDistTravelled { get; set; }
        public decimal? EvdFuelConsPerDistance { get; set; }
        public decimal? EvdFuelConsPerTranspWorkInM3 { get; set; }
        public decimal? EvdFuelConsPerTranspWorkInMt { get; set; }
        public decimal? EvdFuelConsPerTranspWorkInPax { get; set; }
        /// <summary>
        /// Consumption and emission come in pairs for each of the five fuel kinds, and the same
        /// five pairs repeat under the Anchor prefix.
        /// </summary>
        public decimal? EvdHshfoconsumption { get; set; }
        public decimal? EvdHshfoemission { get; set; }
        public string EvdId { get; set; }
        public decimal? EvdLngconsumption { get; set; }
        public decimal? EvdLngemission { get; set; }
        public decimal? EvdLshfoconsumption { get; set; }
        public decimal? EvdLshfoemission { get; set; }
        public decimal? EvdMdoconsumption { get; set; }
        public decimal? EvdMdoemission { get; set; }
        public decimal? EvdMgoconsumption { get; set; }
        public decimal? EvdMgoemission { get; set; }
        public decimal? EvdTimeAtSea { get; set; }
        public decimal? EvdTransportWorkInM3 { get; set; }
        public decimal? EvdTransportWorkInMt { get; set; }
        public decimal? EvdTransportWorkInPax { get; set; }
        /// <summary>
        /// EvhId, PosId and VesId are plain string links, with no checks here.
        /// </summary>
        public string EvhId { get; set; }
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string CharterRefNumber { get; set; }
        public string TradeType { get; set; }
        /// <summary>
        /// Both port flags are non-nullable and default to false when absent.
        /// </summary>
        public bool IsarrivalPortEU { get; set; }
        public bool IsDeparturePortEU { get; set; }
        public bool IsAnchorageEvent { get; set; }
        public bool HasCargoComment { get; set; }
        /// <summary>
        /// CargoDescription sits beside EvdCargoDescription as a separate field, and
        /// HasCargoComment is a third independent flag.
        /// </summary>
        public string CargoDescription { get; set; }
        /// <summary>
        /// Nullable, so "not decided" stays distinct from "not mandatory".
        /// </summary>
        public bool? IsCargoMandetory { get; set; }
        public bool? IsFuelConsumptionMandetory { get; set; }
        public string GroupId { get; set; }
    }
}
