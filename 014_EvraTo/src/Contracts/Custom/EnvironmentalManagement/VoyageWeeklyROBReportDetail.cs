/*
 * Weekly report detail for a voyage: the waste discharge and oil record, tank rows as
 * WasteROBTankDetailResponse, an auto-approval flag, and a non-nullable DischargeType written by
 * name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class VoyageWeeklyROBReportDetail
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public OilRecord OilRecord { get; set; }
        public List<WasteROBTankDetailResponse> WasteROBDetail { get; set; }
        public bool IsAutoApproved { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType DischargeType { get; set; }
    }
}
