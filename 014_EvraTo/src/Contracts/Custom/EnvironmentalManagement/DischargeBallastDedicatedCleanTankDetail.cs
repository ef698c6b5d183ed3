/*
 * Carries one discharge of ballast from dedicated clean ballast tanks. It follows
 * BallastingDedicatedCleanBallastTankDetail but has two CleanBallastTankDetail sections instead of
 * four, and it adds a nullable cargo figure and a list of additional detail mappings. Enum members
 * go to JSON by name.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Collections.Generic;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class DischargeBallastDedicatedCleanTankDetail
    {
        #region Properties

        public string DischargeId { get; set; }
        public string VesselId { get; set; }

        /// <summary>
        /// Not nullable, so a payload without this field gets the enum value 0.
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
        public CleanBallastTankDetail DischargeDedicatedCleanBallastTankDetail { get; set; }        
        public CleanBallastTankDetail ValvesSeperatingDetail { get; set; }
        public List<WasteTankDetailsResponse> TankDetails { get; set; }
        public bool IsDeleted { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }

        public string EnrId { get; set; }
        /// <summary>
        /// Nullable, so a missing cargo figure stays null instead of becoming zero.
        /// </summary>
        public decimal? CargoCarried { get; set; }
        public List<EnvironmentAdditionalDetailEventMappingResponse> AdditionalDetails { get; set; }
        public string PortId { get; set; }
        #endregion
    }
}
