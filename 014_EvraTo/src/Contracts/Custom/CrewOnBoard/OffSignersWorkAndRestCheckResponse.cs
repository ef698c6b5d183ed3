/*
 * One dated result row with a status serialized by name and normal and overtime hour counts. Every
 * field is nullable, so any of them may arrive empty.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OffSignersWorkAndRestCheckResponse
    {
        public DateTime? TransactionDate { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public WorkAndRestStatus? Status { get; set; }
        public decimal? NormalHourCount { get; set; }
        public decimal? OvertimeHourCount { get; set; }
    }
}
