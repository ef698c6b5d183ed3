/*
 * Describes one document record: cloud file name and status, category, thumbnail, creation time,
 * file path, a Guid identifier, ownership and source ids, title, description, originator, web
 * address, and flags for new, deleted, sync, replication and request.
 */
using System;

namespace EvraTo.Contracts.Custom.Document
{
    public class DocumentDetail
    {
        public bool IsNewDocument { get; set; }
        public int? CloudDocumentStatus { get; set; }
        public string CloudFileName { get; set; }
        public string CategoryName { get; set; }
        public string ThbId { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// A Guid struct, so an unset value is Guid.Empty rather than null.
        /// </summary>
        public Guid UniqueIdentifier { get; set; }
        public string EttId { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// RequiredToSync and ReplicateToVessel are nullable bools, so each can be true, false or
        /// unset.
        /// </summary>
        public bool? RequiredToSync { get; set; }
        public string Originator { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
        public string SourceId { get; set; }
        public string SsmId { get; set; }
        public string DctId { get; set; }
        public string VesId { get; set; }
        public string DatId { get; set; }
        public int? DocumentType { get; set; }
        public string WebAddress { get; set; }
        public bool CanRequestDocument { get; set; }
        public bool? ReplicateToVessel { get; set; }
        public string DmfId { get; set; }
        public string EtxId { get; set; }
    }
}
