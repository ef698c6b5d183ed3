/*
 * Header details of one order in a requisition merge: key, title, date, and optional priority and
 * type.
 */
using Newtonsoft.Json.Converters;
using System;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class MergeRequisitionDetail
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set; }
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// Nullable enums with StringEnumConverter: a set value is written as its member name, and
        /// null is written as JSON null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? OrderPriority { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType? OrderType { get; set; }

      

    }
}
