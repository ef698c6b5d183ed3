/*
 * Lists three database health checks keyed 1 to 3. The thresholds (3 GB of free space, 7 days
 * without a backup and 8 GB of size) appear only in the display Names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum DatabaseHealthRecordViewType
    {
        [EnumValueData(Name = "Disk free space less than 3 GB", KeyValue = "1")]
        DiskFreeSpaceLessThan3GB,

        [EnumValueData(Name = "Check backup is not done from last 7 days", KeyValue = "2")]
        CheckBackupIsNotDoneFromLast7Days,

        [EnumValueData(Name = "Database size is more than 8 GB", KeyValue = "3")]
        DatabaseSizeIsMoreThan8GB,
    }
}
