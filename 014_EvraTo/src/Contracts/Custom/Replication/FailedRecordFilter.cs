/*
 * Filter for failed replication records; nullable members stay null when a client leaves them out.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class FailedRecordFilter
    {
        /// <summary>
        /// Defaults to false, so a request that omits it deserializes with false.
        /// </summary>
        public bool IsOnHub { get; set; } = false;

        /// <summary>
        /// A string here, while other contracts carry SiteId as an int.
        /// </summary>
        public string SiteId { get; set; }

        public int? FailedRecordStatusId { get; set; }

        public int? TableId { get; set; }

        public string PrimaryKeyValue { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string SqlErrorCode { get; set; }

        public int? FailedRecordTypeId { get; set; }

        /// <summary>
        /// StringEnumConverter writes this enum by member name in JSON and reads names back.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ConflictRetryExceed? ConflictRetryExceed { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ConflictPendingOrOther? ConflictPendingOrOther { get; set; }

    }
}
