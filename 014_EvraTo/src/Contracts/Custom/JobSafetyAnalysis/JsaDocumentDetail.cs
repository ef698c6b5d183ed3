/*
 * Describes one document entry: its ids, title and description, a file path and attached file
 * name, a deletion flag, a Guid and an optional creation time.
 */
using System;

namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    public class JsaDocumentDetail
    {
        public string JdtId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string JjdId { get; set; }
        public bool IsDeleted { get; set; }
        public string FilePath { get; set; }
        public string EttId { get; set; }
        public string EttFileName { get; set; }
        /// <summary>
        /// Guid is a value type, so an unassigned instance holds Guid.Empty rather than null.
        /// </summary>
        public Guid UniqueIdentifier { get; set; }
        public DateTime? CreatedOn { get; set; }
    }
}
