/*
 * Log entry for an equipment recharge or repair event, sharing the discharge, method, period, port
 * and party fields of the maintenance log. It adds an activity, the linked serial numbers as
 * UniqueIdentifierSerialNumberDetail rows, and part rows as ODSGasSupplytoShipDetail, the same row
 * type the gas supply and landing logs use. Lists are null until set, and DischargeMethod defaults
 * to 0 when omitted.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EquipmentRechargeRepairLogDetail
    {
        public string DischargeId { get; set; }
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PrtId { get; set; } //Port/Location

        public string PortName { get; set; }
        public string BerthName { get; set; }
        public string EntId { get; set; } //DischargeDestination

        public int EntCode { get; set; }
        public string Remarks { get; set; }
        public string PtrId { get; set; } //Parties involved
        public string ActivityId { get; set; }
        public bool IsDeleted { get; set; }
        public List<UniqueIdentifierSerialNumberDetail> LinkedSerialNumber { get; set; }

        public List<ODSGasSupplytoShipDetail> PartDetail { get; set; }

        public string ComponentName { get; set; }
        public string Activity { get; set; }
        public string VoyId { get; set; }
    }
}
