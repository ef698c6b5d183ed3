/*
 * One engine logbook document row: its identifiers, file name, who completed and approved it, and
 * a log date with a month name.
 */
using System;

namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class EngineLogbookDocumentResponse
    {
        public string? EttId { get; set; }
        public string? DatId { get; set; }
        /// <summary>
        /// EngineLogbookId and FileName are the only non-nullable strings here.
        /// </summary>
        public string EngineLogbookId { get; set; }
        public string FileName { get; set; }
        public string? CompletedBy { get; set; }
        public string? ApprovedBy { get; set; }
        public DateTime? LogDate { get; set; }
        public string? MonthName { get; set; }
    }
}
