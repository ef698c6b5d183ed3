/*
 * Technical document record. It holds the file bytes, size and type, company, order and source
 * identifiers, and category ids with nested DocCategoryEntityDetail and
 * TechnicalDocumentCategoryEntityDetail objects. It also has replication and sync flags, audit
 * fields and a RefetchAfterSave flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class TechnicalDocumentEntityDetail
    {
        public int CloudStatus { get; set; }
        public string Comment { get; set; }
        public string CoyId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string DctId { get; set; }
        public string DocId { get; set; }
        public string Source { get; set; }
        public string SourceId { get; set; }
        public string TdcId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The raw file content held as a byte array; FileSize is a separate nullable int and is
        /// not derived from this array here.
        /// </summary>
        public byte[] FileData { get; set; }
        public int? FileSize { get; set; }
        public string FileType { get; set; }
        public string OrderNo { get; set; }
        public bool? ReplicateToVessel { get; set; }
        public string DatOriginator { get; set; }
        public bool? DatRequiredToSync { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// UpdatedOn is a string, while CreatedOn is a nullable DateTime, so comparing the two
        /// needs parsing first.
        /// </summary>
        public string UpdatedOn { get; set; }
        public string CategoryName { get; set; }
        public bool RefetchAfterSave { get; set; }

        public DocCategoryEntityDetail DocCategory { get; set; }
        public TechnicalDocumentCategoryEntityDetail TechnicalDocumentCategory { get; set; }
        public string EttId { get; set; }
    }
}
