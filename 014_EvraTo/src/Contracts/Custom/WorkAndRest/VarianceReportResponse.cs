/*
 * Per-transaction row with a date, a week-error flag and a status that serializes as the enum name
 * through StringEnumConverter.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class VarianceReportResponse
    {
        public string WktId { get; set; }
        public DateTime TransactionDate { get; set; }
        public bool IsWeekError { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkAndRestStatus? Status { get; set; }
    }
}
