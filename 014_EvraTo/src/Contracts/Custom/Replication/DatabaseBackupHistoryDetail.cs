/*
 * Record of one backup run covering two database backups, each with a file name, a nullable size
 * in MB and a nullable created flag, plus an overall final status, failure reason and creator as
 * text.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class DatabaseBackupHistoryDetail
    {
        public int BackupNumber { get; set; }
        public DateTime? BackupCreatedOn { get; set; }
        public string ShipsureBackupFileName { get; set; }
        public decimal? ShipsureBackupSizeMB { get; set; }
        public bool? IsShipsureBackupCreated { get; set; }
        public string ReplicationBackupFileName { get; set; }
        public decimal? ReplicationBackupSizeMB { get; set; }
        public bool? IsReplicationBackupCreated { get; set; }
        public string FinalStatus { get; set; }
        public string FailedReason { get; set; }
        public string CreatedBy { get; set; }
    }
}
