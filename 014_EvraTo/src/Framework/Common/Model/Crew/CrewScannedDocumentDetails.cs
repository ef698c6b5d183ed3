/*
 * Describes one scanned crew document: its identifiers, file and link text, caption, who last
 * updated it and when, its source and cloud status codes, and a matched id.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewScannedDocumentDetails
    {
        public string EttId { get; set; }
        public string EtxId { get; set; }
        public string FileDesc { get; set; }
        public string LinkDesc { get; set; }
        public string DsgId { get; set; }
        public string DsgCaption { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime?, so a missing update time stays
        /// null.
        /// </summary>
        public Nullable<DateTime> UpdatedOn { get; set; }
        /// <summary>
        /// Both integer codes are nullable, so an absent value is distinct from 0.
        /// </summary>
        public int? AttachmentSourceId { get; set; }
        public int? CloudStatus { get; set; }
        public string? FkMatchedId { get; set; }
    }
}
