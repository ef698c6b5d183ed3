/*
 * Request filter for an earnings and deductions summary, by vessel and client. It has optional
 * lists of account types, crew and services, an optional month and an optional account status that
 * is read by name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewEarningDeductionSummaryRequest
    {
        public string VesselId { get; set; }
        public string ClientId { get; set; }
        public List<string> AccountTypeIds { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public List<string> CrewId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus? AccountStatus { get; set; }
        public List<string> ServiceId { get; set; }
    }
}
