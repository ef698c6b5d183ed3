/*
 * Describes one document tied to a schedule task by PstId: title, file path, unique identifier,
 * deletion and office transfer flags, and creation time.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ScheduleTaskDocument
    {
        public string StdId { get; set; }
        public string PstId { get; set; }
        public string MlaId { get; set; }
        public string Title { get; set; }
        public Boolean IsDeleted { get; set; }
        public Guid UniqueIdentifier { get; set; }
        public string FilePath { get; set; }
        public string EttId { get; set; }
        public string ThbId { get; set; }
        /// <summary>
        /// Nullable, unlike the Guid and Boolean fields, which always hold a value.
        /// </summary>
        public DateTime? CreatedOn { get; set; }
        public Boolean TransferToOffice { get; set; }
    }
}
