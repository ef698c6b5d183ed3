/*
 * Vessel detail reply for a menu type. It holds name, type description, build date, and several
 * rating sets with values, colors, grades and ids. Every value-typed field is nullable, so absent
 * fields stay null.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailForSelectedMenuTypeRes
    {
        public string vesselId { get; set; }
        public string vesselName { get; set; }
        public string vesselTypeDescription { get; set; }
        public DateTime? vesselBuiltDate { get; set; }
        public int? voiRatingValue { get; set; }
        public string voiRatingColor { get; set; }
        public bool? isNextPositionAvailable { get; set; }
        public string voiRatingId { get; set; }
        public string voiRatingImpact { get; set; }
        public decimal? rightShipValue { get; set; }
        public string ghgRating { get; set; }
        public decimal? ciiRatingValue { get; set; }
        public string ciiRatingGrade { get; set; }
        public string ciiRatingColor { get; set; }
        public decimal? ciiAttainedValue { get; set; }
        public string plkIdRecordType { get; set; }
    }
}
