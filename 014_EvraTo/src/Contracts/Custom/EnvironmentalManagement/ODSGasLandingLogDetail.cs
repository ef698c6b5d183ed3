/*
 * Log entry for a gas landing event, with method, date, port and berth. The landed items arrive as
 * LandedInventoryItemForODSResponse rows and the part rows as ODSGasSupplytoShipDetail. LfdId
 * links the entry to a landing form; CreateEventUsingLandingForm defaults to false and EntCode to
 * 0 when omitted.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class ODSGasLandingLogDetail
    {
        public string DischargeId { get; set; }
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }
        public DateTime? FromDate { get; set; }
        public string PortId { get; set; } //Port/Location

        public string PortName { get; set; }
        public string Berth { get; set; }

        public string Remarks { get; set; }
        public List<LandedInventoryItemForODSResponse> LandedItemDetail { get; set; }
        public List<ODSGasSupplytoShipDetail> PartDetail { get; set; }
        public string LfdId{ get; set; }
        public string CountryName { get; set; }

        public bool CreateEventUsingLandingForm { get; set; }
        public string EntId { get; set; } //DischargeDestination

        public int EntCode { get; set; }



    }
}
