/*
 * Holds one logged extreme reading keyed by AieMmsi: a category, a type, Pitch and Roll as
 * decimal, and a received time. Every field is nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class AutoLogInemoextremeDetails
    {
        public string? AieId { get; set; }

        public string? AieExtremeCategory { get; set; }

        public string? AieExtremeType { get; set; }

        public string? AieMmsi { get; set; }

        public decimal? AiePitch { get; set; }

        public DateTime? AieReceivedDateTime { get; set; }

        public decimal? AieRoll { get; set; }
    }
}
