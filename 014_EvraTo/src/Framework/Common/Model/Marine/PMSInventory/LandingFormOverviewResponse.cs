/*
 * Describes one vessel on the landing form overview: identity and ratings, landing form, basket
 * and expected receipt counts, current position and voyage ports with alerts, berthing and sea
 * passage event statuses with dates, charter details and any bad weather records.
 */
using System;
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LandingFormOverviewResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public string VesselImoNumber { get; set; }
        /// <summary>
        /// IsNextPositionAvailable is a plain bool here, unlike the nullable flag of the same name
        /// on the lube oil dashboard response.
        /// </summary>
        public bool IsNextPositionAvailable { get; set; }
        public int? VoiRatingValue { get; set; }
        public string VoiRatingColor { get; set; }
        public string VoiRatingId { get; set; }
        public string VoiRatingImpact { get; set; }
        public Decimal? RightShipValue { get; set; }
        public string GHGRating { get; set; }
        public string GHGRatingBackgroundColor { get; set; }
        public string GHGRatingFontColor { get; set; }
        public decimal? CIIRatingValue { get; set; }
        public string CIIRatingGrade { get; set; }
        public string CIIRatingColor { get; set; }
        public decimal? CIIAttainedValue { get; set; }
        public string PLKIDRecordType { get; set; }
        public string VesselProfileType { get; set; }
        /// <summary>
        /// These four counts are non-nullable ints, so they read zero when not filled.
        /// </summary>
        public int LandingFormWithPortCount { get; set; }
        public int LandingFormWithoutPortCount { get; set; }
        public int LandingBasketItemCount { get; set; }
        public int ExpectedReceiveItemCount { get; set; }
        public string POS_ID { get; set; }
        public string PLA_ID { get; set; }
        public string ActivityName { get; set; }
        /// <summary>
        /// Latitude and longitude come as nullable whole degrees and minutes plus a direction
        /// string, so no seconds or fractions of a minute are carried.
        /// </summary>
        public int? LatitudeDegree { get; set; }
        public int? LatitudeMinute { get; set; }
        public string LatitudeDirection { get; set; }
        public int? LongitudeDegree { get; set; }
        public int? LongitudeMinute { get; set; }
        public string LongitudeDirection { get; set; }
        /// <summary>
        /// From, to and next port each have an id, name, country code and date, with a matching
        /// nullable alert flag further down.
        /// </summary>
        public string FromPortId { get; set; }
        public string FromPortName { get; set; }
        public string FromCntCode { get; set; }
        public DateTime? FromDate { get; set; }
        public string ToPortId { get; set; }
        public string ToPortName { get; set; }
        public string ToCntCode { get; set; }
        public DateTime? ToDate { get; set; }
        public string NextPortId { get; set; }
        public string NextPortName { get; set; }
        public string NextCntCode { get; set; }
        public DateTime? NextPortDate { get; set; }
        public bool? HasFromPortAlert { get; set; }
        public bool? HasToPortAlert { get; set; }
        public bool? HasNextPortAlert { get; set; }
        public bool? IsAgentAvailable { get; set; }
        /// <summary>
        /// TotalDistance and DistanceTravelled are non-nullable decimals, so they read zero when
        /// unset; no unit is stated here.
        /// </summary>
        public decimal TotalDistance { get; set; }
        public decimal DistanceTravelled { get; set; }
        public string BerthStatus { get; set; }
        public DateTime? BerthDate { get; set; }
        public string UnBerthStatus { get; set; }
        public DateTime? UnBerthDate { get; set; }
        /// <summary>
        /// Berth, unberth, Faop and Eosp events each pair a status string with a nullable date.
        /// </summary>
        public string FaopStatus { get; set; }
        public DateTime? FaopDate { get; set; }
        public string EospStatus { get; set; }
        public DateTime? EospDate { get; set; }
        public string PosType { get; set; }
        public DateTime? LastestEventDate { get; set; }
        public bool? IsPortBadWeather { get; set; }
        public bool? IsDelay { get; set; }
        public string CharterCompany { get; set; }
        public string CharterVesselCode { get; set; }
        public string CharterType { get; set; }
        public string CharterNumber { get; set; }
        public int? CharterVoyage { get; set; }
        /// <summary>
        /// WeatherDetail uses a type from the EvraTo.Contracts.Custom.VoyageReporting namespace, so
        /// this model depends on that contracts namespace.
        /// </summary>
        public List<EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityBadWeatherDetail> WeatherDetail { get; set; }
    }
}
