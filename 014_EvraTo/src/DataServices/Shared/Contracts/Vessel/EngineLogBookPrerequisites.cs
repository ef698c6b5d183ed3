/*
 * Reports the engine log book setup status and the date it was initiated.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class EngineLogBookPrerequisites
    {
        /// <summary>
        /// Nullable and written as the enum name, so a missing status serializes as null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public LogbookSetupStatus? LogBookStatus { get; set; }
        public DateTime? InitiatedDate { get; set; }
    }
}
