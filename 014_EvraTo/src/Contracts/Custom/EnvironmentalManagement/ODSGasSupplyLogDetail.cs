/*
 * Log entry for a gas supply event, with method, date, port and berth, and destination. Purchase
 * orders are linked through VesModuleAssociationDetail rows, and the supplied items arrive as
 * ODSGasSupplytoShipDetail rows. It records a single ComponentId, and DischargeMethod and EntCode
 * fall back to 0 when omitted.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class ODSGasSupplyLogDetail
    {
        public string DischargeId { get; set; }
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }
        public DateTime? FromDate { get; set; }
        public string PrtId { get; set; } //Port/Location

        public string PortName { get; set; }
        public string BerthName { get; set; }
        public string EntId { get; set; } //DischargeDestination

        public int EntCode { get; set; }
        public string Remarks { get; set; }

        public List<VesModuleAssociationDetail> PurchaseOrderLinkingDetail { get; set; }

        public List<ODSGasSupplytoShipDetail> SupplyToShipDetail { get; set; }

        public string ComponentId { get; set; }


        
    }
}
