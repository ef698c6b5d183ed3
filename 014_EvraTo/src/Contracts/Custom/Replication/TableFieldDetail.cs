/*
 * Replication settings for one table: active flag, primary key and vessel identifier columns,
 * unique identifier, media file path, blob file, media sync flag, sync type and an update query.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Replication
{
    public class TableFieldDetail
    {
        public int TableId { get; set; }
        public string TableName { get; set; }
        public bool IsActive { get; set; }
        public string PrimaryKeyColumns { get; set; }

        /// <summary>
        /// Each text setting has a numeric companion: a list for the two multi-column settings and
        /// a nullable int for the single-valued ones. Nothing here keeps each pair in step.
        /// </summary>
        public List<int> PrimaryKeyColumnsIdentifier { get; set; }
        public string VesselIdentifierColumns { get; set; }
        public List<int> VesselIdentifierColumnsIdentifier { get; set; }
        public string UniqueIdentifier { get; set; }
        public int? UniqueIdentifierId { get; set; }
        public string MediaFilePath { get; set; }
        public int? MediaFilePathId { get; set; }
        public string BlobFile { get; set; }
        public int? BlobFileId { get; set; }
        public string MediaSyncFlag { get; set; }
        public int? MediaSyncFlagId { get; set; }
        public string TableSyncType { get; set; }
        public int? TableSyncTypeId { get; set; }
        public string UpdateQuery { get; set; }
    }
}
