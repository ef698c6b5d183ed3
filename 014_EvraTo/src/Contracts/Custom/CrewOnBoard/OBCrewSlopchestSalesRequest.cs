/*
 * Posts slop chest sales for a vessel as a list of SlopchestSaleDetail items under one account
 * type and one transaction type, both sent in JSON as enum names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewSlopchestSalesRequest
    {
        public string VesId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBTransactionType TransactionType { get; set; }
        public List<SlopchestSaleDetail> SlopchestSales { get; set; }
    }
}
