/*
 * Full record of a sewage discharge event: period, start and end positions, port and berth,
 * special area, sewage type, distance, speed, rate, quantity and valve. The affected tanks arrive
 * as SewageTankDetailResponse rows. Special area and sewage type each come as an EalId plus a
 * name, and the special area also carries a description.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class SewageBlackGreyWaterDetail
    {
        public string DischargeId { get; set; }
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public decimal? StartLatitudeDeg { get;  set; }
        /// <summary>
        /// The accessors are written set before get here; the order has no effect on behaviour or
        /// serialization.
        /// </summary>
        public decimal? StartLatitudeMin { set; get; }
        public string StartLatDirection { get; set; }
        public decimal? EndLatitudeDeg { get; set; }
        public decimal? EndLatitudeMin { get; set; }
        public string EndLatDirection { get; set; }
        public decimal? StartLongitudeDeg { get; set; }
        public decimal? StartLongitudeMin { get; set; }
        public string StartLongDirection { get; set; }
        public decimal? EndLongitudeDeg { get; set; }
        public decimal? EndLongitudeMin { get; set; }
        public string EndLongDirection { get; set; }

        public string PrtId { get; set; } //Port/Location
        public string PortName { get; set; }
        public string BerthName { get; set; }
        public string EntId { get; set; } //DischargeDestination

        public int EntCode { get; set; }
        public string Remarks { get; set; } //ShipLocationRemarks


        /// <summary>
        /// Nullable bool, so besides true and false, null means no answer was given.
        /// </summary>
        public bool? IsDirectlyOverboard { get; set; }

        public string EalIdSpecialArea { get; set; }

        public string SpecialArea { get; set; }

        /// <summary>
        /// Distance and speed are nullable decimals, so an unknown value stays null instead of 0.
        /// </summary>
        public decimal? DistanceFromNearestCoast { get; set; }

        public string EalIdSewageType { get; set; }
        public string SewageType { get; set; }

        public decimal? ShipSpeed { get; set; }

        public bool? IsApproveDischargeRate { get; set; }

        public decimal? DischargeQuantity { get; set; }

        public string ValveNumber { get; set; }
        public List<SewageTankDetailResponse> SewageTankDetail { get; set; }

        public bool IsDeleted { get; set; }
        /// <summary>
        /// ElrId shares its name with the ElrId on LogbookDistanceRuleResponse, which identifies a
        /// distance rule.
        /// </summary>
        public string ElrId { get; set; }
        public string DistanceDescription { get; set; }
        public string Receiver { get; set; }
        public string SpecialAreaDescription { get; set; }
        public string VoyId { get; set; }
    }
}
