/*
 * Holds one logged AIS record with every field nullable, so a value missing from the source stays
 * null rather than 0. Position, speed and course are decimal, which keeps base-10 digits exact.
 * Status and flag fields stay as raw int codes and are not checked against any range here. AisMmsi
 * is the string that the request types' Mmsi matches.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class AutoLogAis123Details
    {
        public string? AisId { get; set; }

        public decimal? AisCourseOverGround { get; set; }

        public decimal? AisLatitude { get; set; }

        public decimal? AisLongitude { get; set; }

        public int? AisManeuverIndicator { get; set; }

        public int? AisMessageType { get; set; }

        public string? AisMmsi { get; set; }

        public int? AisNavigationalStatus { get; set; }

        public int? AisPositionAccuracy { get; set; }

        public int? AisRaimflag { get; set; }

        public int? AisRateOfTurn { get; set; }

        public DateTime? AisReceivedDateTime { get; set; }

        public int? AisRepeatIndicator { get; set; }

        public int? AisSlotTimeout { get; set; }

        public int? AisSpare { get; set; }

        public decimal? AisSpeedOverGround { get; set; }

        public string? AisSubmessage { get; set; }

        public int? AisSyncState { get; set; }

        public int? AisTrueHeading { get; set; }
    }
}
