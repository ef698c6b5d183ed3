using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Noon summary. NoonReportDate is non-nullable and becomes DateTime.MinValue if absent, while
    /// the other figures are nullable floats where null means not reported. RunningHour is an
    /// IEnumerable, so a lazy sequence is enumerated only when serialized, and a null sequence is
    /// distinct from an empty one.
    /// </summary>
    public class NoonReportSummary
    {
        /// <summary>
        /// Free text.
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// Noon Report Date.
        /// </summary>
        public DateTime NoonReportDate { get; set; }

        /// <summary>
        /// Total Distance Travelled(Nms).
        /// </summary>
        public float? TotalDistanceTravelled { get; set; }

        /// <summary>
        /// Entry date into RENTEVIA.
        /// </summary>
        public DateTime? RenteviaEntryDate { get; set; }

        /// <summary>
        /// Exit date from RENTEVIA.
        /// </summary>
        public DateTime? RenteviaExitDate { get; set; }

        /// <summary>
        /// Total Main engine RPM.
        /// </summary>
        public float? TotalMainEngine { get; set; }

        /// <summary>
        /// Total Diesel engine RPM.
        /// </summary>
        public float? TotalDieselEngine { get; set; }

        /// <summary>
        /// Total Turbo generator RPM.
        /// </summary>
        public float? TotalTurboGenerator { get; set; }

        /// <summary>
        /// Total Shaftgenrator.
        /// </summary>
        public float? TotalShaftenerator { get; set; }

        /// <summary>
        /// Sludge ROB (MT).
        /// </summary>
        public float? SludgeROB { get; set; }

        /// <summary>
        /// Slop ROB (MT).
        /// </summary>
        public float? SlopROB { get; set; }

        /// <summary>
        /// Sewage ROB (MT).
        /// </summary>
        public float? SewageROB { get; set; }

        /// <summary>
        /// Bilge ROB
        /// </summary>
        public float? BilgeROB { get; set; }

        /// <summary>
        /// Fresh Water ROB
        /// </summary>
        public float? FreshWaterROB { get; set; }

        /// <summary>
        /// Fresh Water Technical ROB
        /// </summary>
        public float? FreshWaterTechnicalROB { get; set; }

        /// <summary>
        /// Cylinder Lube Oil ROB
        /// </summary>
        public float? CloLubOilROB { get; set; }

        /// <summary>
        /// Crank Case ROB
        /// </summary>
        public float? CrankCaseROB { get; set; }

        /// <summary>
        /// Auxiliary Luboil ROB
        /// </summary>
        public float? AuxLubOilROB { get; set; }

        /// <summary>
        /// Fuel ROB
        /// </summary>
        public float? FoROB { get; set; }

        /// <summary>
        /// Low Sulphur Fuel ROB
        /// </summary>
        public float? LsFoROB { get; set; }

        /// <summary>
        /// Gas Oil ROB
        /// </summary>
        public float? GoROB { get; set; }

        /// <summary>
        /// Marine Diesel Oil
        /// </summary>
        public float? DoROB { get; set; }

        /// <summary>
        /// Lng ROB
        /// </summary>
        public float? LngROB { get; set; }

        /// <summary>
        /// Speed over ground.
        /// </summary>
        public float? SpeedOverGround { get; set; }

        /// <summary>
        /// Distance by engine.
        /// </summary>
        public float? DistanceByEngine { get; set; }

        /// <summary>
        /// Running Hour
        /// </summary>
        public IEnumerable<VoyageRunningHour> RunningHour { get; set; }

        /// <summary>
        /// Define LNG Cargo ROB
        /// </summary>
        public float? LngCargoROB { get; set; }
    }
}
