/*
 * Describes one updater update: its version ids and target version, file path and name, release
 * date and description, an optional command name and new updater path, error and success flags,
 * and the updater file's content as bytes.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater
{
    public class LatestUpdaterUpdateDetail
    {
        public string UpdateVersionId { get; set; }
        public string UpdateVersion { get; set; }
        public string UpgradeToVersion { get; set; }
        public string ClientUpdateFilePath { get; set; }
        public bool IsFileExist { get; set; }
        public DateTime UpdateReleaseDate { get; set; }
        public string UpdateDiscription { get; set; }
        /// <summary>
        /// Nullable, so a file count that was never set stays null instead of reading as zero.
        /// </summary>
        public int? FileCount { get; set; }
        public bool? NewUpdaterVersion { get; set; }
        public string CmdCommandName { get; set; }
        public string NewUpdaterPath { get; set; }
        public bool IsError { get; set; }
        public string FileName { get; set; }
        public bool IsSuccess { get; set; }
        public string Error { get; set; }
        public byte[] UpdaterFileStream { get; set; }
    }
}
