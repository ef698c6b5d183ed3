/*
 * Reports the lock state of one record: its kind, the planning cell and manager that hold it, its
 * lock status, and the time until which it stays locked.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimisedRecordLockResponse
    {
        /// <summary>
        /// StringEnumConverter writes the enum as its member name, not its number, and a null value
        /// is written as null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OptimiserLockObjectType? RecordType { get; set; }
        public string PlanningCell { get; set; }
        public string PlanningCellManager { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public OptimiserLockingStatus? RecordLockStatus { get; set; }
        public DateTime? RecordLockedUntilDate { get; set; }
    }
}
