/*
 * Search filter by vessel and company, with optional lists of order stages and statuses and a flag
 * that asks for invoice counts.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ManagementTransferSearchRequest
    {
        public string VesselId { get; set; }
        public string CoyId { get; set; }

        /// <summary>
        /// ItemConverterType applies StringEnumConverter to each element of the list, so stages and
        /// statuses travel as enum names rather than integers.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<PurchaseOrderStage> OrderStages { get; set; }

        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<PurchaseOrderStatus> OrderStatuses { get; set; }
        public bool FetchInvoiceCount { get; set; }
    }
}
