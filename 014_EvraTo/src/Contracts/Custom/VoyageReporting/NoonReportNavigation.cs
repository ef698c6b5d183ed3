/*
 * Holds the navigation section of one noon report keyed by SpaId, PosId and VesId: times,
 * distances, positions, speeds, route change and time zone data, plus two nested lookup types, as
 * settable properties.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The noon report navigation returned by SaveNoonReportNavigation.
    /// </summary>
    public class NoonReportNavigation
    {
        /// <summary>
        /// Paired values such as BreakTime and BreakTimeD, SteamTime and SteamD, or OutServTime and
        /// OutServD use different types, and nothing here keeps each pair consistent.
        /// </summary>
        public string BreakTime { get; set; }
        public float? BreakTimeD { get; set; }
        public float? Course { get; set; }
        public DateTime? Date { get; set; }
        public float? DisToGr { get; set; }
        public float? DistGo { get; set; }
        public float? DistLog { get; set; }
        public decimal? DistanceByEngine { get; set; }
        public DateTime? EtaDate { get; set; }
        public string IdldoMebrCp { get; set; }
        /// <summary>
        /// IdldoMecp is byte?, holding 0 to 255 or null, while IdldoMebrCp beside it is a string.
        /// </summary>
        public byte? IdldoMecp { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Lat1, Lat2, Long1 and Long2 are decimal? but Lat3 and Long3 are strings, so each
        /// coordinate is set in three separate parts.
        /// </summary>
        public decimal? Lat1 { get; set; }
        public decimal? Lat2 { get; set; }
        public string Lat3 { get; set; }
        public decimal? Long1 { get; set; }
        public decimal? Long2 { get; set; }
        public string Long3 { get; set; }
        /// <summary>
        /// NewShipTime is decimal? while ShipTime is int?, so fractional values fit only in
        /// NewShipTime.
        /// </summary>
        public decimal? NewShipTime { get; set; }
        public float? OutServD { get; set; }
        public DateTime? OutServTime { get; set; }
        public string PlaId { get; set; }
        public string PlkIdRouteChangeReason { get; set; }
        public string PosId { get; set; }
        public string PosStatus3 { get; set; }
        public DateTime? RenteviaEntryDate { get; set; }
        public DateTime? RenteviaExitDate { get; set; }
        public int? ShipTime { get; set; }
        public string SpaComment { get; set; }
        public string SpaDesc { get; set; }
        public string SpaDisByECDIS { get; set; }
        public DateTime? SpaFuelChangeOverEndDateTime { get; set; }
        public DateTime? SpaFuelChangeOverStartDateTime { get; set; }
        public string SpaId { get; set; }
        public decimal? SpaNewLat1 { get; set; }
        public decimal? SpaNewLat2 { get; set; }
        public decimal? SpaNewLong1 { get; set; }
        public decimal? SpaNewLong2 { get; set; }
        public string SpaRefInfo { get; set; }
        public string SpaReferenceId { get; set; }
        public string SpaReferenceInfo { get; set; }
        public bool? SpaRouteChanged { get; set; }
        public string SpaSecurity { get; set; }
        public float? Speed { get; set; }
        public decimal? SpeedOverGround { get; set; }
        public float? SteamD { get; set; }
        public string SteamTime { get; set; }
        public string TimeZone { get; set; }
        /// <summary>
        /// TimeZone is a string and TimeZoneClock a decimal?, and the two are set independently.
        /// </summary>
        public decimal? TimeZoneClock { get; set; }
        public string VesId { get; set; }
        /// <summary>
        /// IsCrossedIDL and IsDeleted are non-nullable and read false until set.
        /// </summary>
        public bool IsCrossedIDL { get; set; }
        public EvraTo.Contracts.DtoClasses.NoonReportNavigationTypes.PosAttributeLookup PosAttributeLookup { get; set; }
        public EvraTo.Contracts.DtoClasses.NoonReportNavigationTypes.Poslist Poslist { get; set; }
        public decimal? IceDistance { get; set; }
    }
}
