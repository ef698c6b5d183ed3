/*
 * Carries one destination change keyed by SpaId and VesId, holding old and new port and position
 * fields as plain settable properties with no logic.
 */
using System;
using EvraTo.Contracts.DtoClasses.VoyageTypes;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class ChangeInDestination
    {
        public string SpaId { get; set; }
        public string SpaPortNew { get; set; }
        /// <summary>
        /// SpaDistGo and PoslistPosDistGo are float? while the coordinates here are decimal? or
        /// string, so mixing them in arithmetic needs an explicit conversion.
        /// </summary>
        public float? SpaDistGo { get; set; }
        public DateTime? SpaDate { get; set; }
        public float? PoslistPosDistGo { get; set; }
        public string OldPortPrtName { get; set; }
        public string OldPortCntId { get; set; }
        public DateTime? SpaEtaDate { get; set; }
        public float? AvgSpeed { get; set; }
        public string NewPort1CntId { get; set; }
        public string NewPort1PrtName { get; set; }
        public string PlaId { get; set; }
        public EndPort Port1 { get; set; }
        public string PosId { get; set; }
        /// <summary>
        /// PoslistPosDate3 is a string, not a DateTime?, so comparing it with SpaDate needs parsing
        /// first.
        /// </summary>
        public string PoslistPosDate3 { get; set; }
        public string PoslistPosStatus3 { get; set; }
        public string SpaComment { get; set; }
        /// <summary>
        /// SpaDeleted is non-nullable, so a new instance reads false until set.
        /// </summary>
        public bool SpaDeleted { get; set; }
        public string SpaDesc { get; set; }
        public string SpaDistLog { get; set; }
        public float? SpaDisToGr { get; set; }
        /// <summary>
        /// The new position's first two parts are decimal? and the third a string, while the old
        /// SpaLat1 to SpaLat3 and SpaLong1 to SpaLong3 are all strings.
        /// </summary>
        public decimal? SpaNewLat1 { get; set; }
        public decimal? SpaNewLat2 { get; set; }
        public string SpaNewLat3 { get; set; }
        public decimal? SpaNewLong1 { get; set; }
        public decimal? SpaNewLong2 { get; set; }
        public string SpaNewLong3 { get; set; }
        public string SpaOldEospDate { get; set; }
        public string SpaLat1 { get; set; }
        public string SpaLat2 { get; set; }
        public string SpaLat3 { get; set; }
        public string SpaLong1 { get; set; }
        public string SpaLong2 { get; set; }
        public string SpaLong3 { get; set; }
        public string SpaPortOld { get; set; }
        public string SpaSecurity { get; set; }
        public string VesId { get; set; }
        public string SpaReferenceId { get; set; }
        public string NewPortCode { get; set; }
    }
}
