/*
 * One comment-history entry: a WktId, an optional transaction date, a status written by name
 * through StringEnumConverter, and two flags.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CommentHistoryResponse
    {
        public string WktId { get; set; }
        public DateTime? TransactionDate { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkAndRestStatus? Status { get; set; }
        /// <summary>
        /// Despite the Count suffix, both members are booleans, not totals.
        /// </summary>
        public bool IsErrorCount { get; set; }
        public bool IsCommentCount { get; set; }
    }
}
