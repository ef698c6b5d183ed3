/*
 * Overview model for a vessel's landing-form page. It combines vessel identity, item and form
 * counts, the current position and activity, coordinates split into parts, the from, to and next
 * ports with alert flags, distances, berth and sea-passage events as status plus date, charter
 * data, and a list of bad-weather entries. Non-nullable ints and decimals default to 0 and plain
 * bools to false, while the nullable ones distinguish "not set" from a real value.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;


namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormOverviewResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public string VesselImoNumber { get; set; }
        /// <summary>
        /// A plain bool, so it reads false unless set.
        /// </summary>
        public bool IsNextPositionAvailable { get; set; }
        public string VesselProfileType { get; set; }
        /// <summary>
        /// Landing form with port and without port count
        /// </summary>
        public int LandingFormWithPortCount { get; set; }
        public int LandingFormWithoutPortCount { get; set; }
        /// <summary>
        /// Plain int counts, so an unset count reads 0.
        /// </summary>
        public int LandingBasketItemCount { get; set; }
        public int ExpectedReceiveItemCount { get; set; }
        /// <summary>
        /// Voyage Position ID
        /// </summary>
        public string POS_ID { get; set; }
        /// <summary>
        /// Voyage Activity ID
        /// </summary>
        public string PLA_ID { get; set; }
        public string ActivityName { get; set; }
        /// <summary>
        /// Each coordinate is stored as whole degrees, whole minutes and a direction string, with
        /// no seconds or decimal fraction; for example 12 degrees, 30 minutes, direction N. All
        /// three parts are separate and may be null on their own.
        /// </summary>
        public int? LatitudeDegree { get; set; }
        public int? LatitudeMinute { get; set; }
        public string LatitudeDirection { get; set; }
        public int? LongitudeDegree { get; set; }
        public int? LongitudeMinute { get; set; }
        public string LongitudeDirection { get; set; }
        /// <summary>
        /// Each of the from, to and next ports is kept as id, name, country code and date, with a
        /// matching nullable alert flag below.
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
        /// <summary>
        /// These nullable bools have three states: true, false, or null when nothing was given.
        /// </summary>
        public bool? HasFromPortAlert { get; set; }
        public bool? HasToPortAlert { get; set; }
        public bool? HasNextPortAlert { get; set; }
        public bool? IsAgentAvailable { get; set; }
        /// <summary>
        /// Non-nullable decimals, so a missing distance reads as 0 and cannot be told apart from a
        /// real zero; no field here holds the remaining distance.
        /// </summary>
        public decimal TotalDistance { get; set; }
        public decimal DistanceTravelled { get; set; }
        /// <summary>
        /// Berth Unberth Details
        /// </summary>
        public string BerthStatus { get; set; }
        /// <summary>
        /// Each event is a status string plus its own nullable date, and the class does not require
        /// the two to be set together.
        /// </summary>
        public DateTime? BerthDate { get; set; }
        public string UnBerthStatus { get; set; }
        public DateTime? UnBerthDate { get; set; }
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
        /// Entries use VoyageActivityBadWeatherDetail from the voyage-reporting contracts; the list
        /// is null until assigned.
        /// </summary>
        public List<VoyageActivityBadWeatherDetail> WeatherDetail { get; set; }
    }
}
