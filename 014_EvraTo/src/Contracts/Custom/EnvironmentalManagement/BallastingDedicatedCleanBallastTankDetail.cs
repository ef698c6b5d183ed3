/*
 * Groups one ballasting event for dedicated clean ballast tanks. It holds the event header
 * (vessel, discharge, method, dates, waste type and sub-item), four CleanBallastTankDetail
 * sections that each carry their own dates and positions, and a list of tank rows. Enum members
 * are written to JSON by name through Json.NET's StringEnumConverter.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Collections.Generic;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class BallastingDedicatedCleanBallastTankDetail
    {
        #region Properties

        public string DischargeId { get; set; }
        public string VesselId { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET write and read DischargeMethod as its member name
        /// rather than its integer value, so renaming an enum member changes the wire format.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string WasteTypeCodeId { get; set; }
        public string WasteTypeCode { get; set; }
        public string WasteTypeDescription { get; set; }
        public string WasteTypeSubItemId { get; set; }
        public string WasteTypeSubItemCode { get; set; }
        public string WasteTypeSubItemDescription { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// All four sections share the CleanBallastTankDetail shape, and any of them is null when
        /// the JSON omits it.
        /// </summary>
        public CleanBallastTankDetail DedicatedCleanBallastTankDetail { get; set; }
        public CleanBallastTankDetail CleaningDetail { get; set; }
        public CleanBallastTankDetail ValvesSeperatingDetail { get; set; }
        public CleanBallastTankDetail AdditionalBallastWaterDetail { get; set; }
        public List<WasteTankDetailsResponse> TankDetails { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Nullable, so an absent DischargeType stays null; when present it is serialized by name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }

        public string EnrId { get; set; }
        public string PortId { get; set; }
        #endregion

    }
}
