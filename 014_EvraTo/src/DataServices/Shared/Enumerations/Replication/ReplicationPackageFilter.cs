/*
 * Lists eleven replication filters covering vessels, packages, disk space, database size and
 * backup, conflicts and management status. They are keyed 1 to 11 with integers 0 to 10.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ReplicationPackageFilter
    {
        /// <summary>
        /// Keys are one- or two-digit strings, so sorting them as text puts 10 and 11 before 2.
        /// </summary>
        [EnumValueData(Name = "Vessels not sending package", KeyValue = "1")]
        VesselsNotSendingPackage,

        [EnumValueData(Name = "Vessels not receiving package", KeyValue = "2")]
        VesselsNotReceivingPackage,

        [EnumValueData(Name = "Outdated vessels", KeyValue = "3")]
        OutdatedVessels,

        /// <summary>
        /// The display Name adds Missing package on vessel, which the member name leaves out.
        /// </summary>
        [EnumValueData(Name = "Package confirmation pending (Missing package on vessel)", KeyValue = "4")]
        PackageConfirmationPending,

        [EnumValueData(Name = "Missing or Bad packages", KeyValue = "5")]
        MissingorBadPackages,

        [EnumValueData(Name = "Packages not processed", KeyValue = "6")]
        PackagesNotProcessed,

        [EnumValueData(Name = "Disk space is low", KeyValue = "7")]
        LowDiskSpace,

        [EnumValueData(Name = "Database size exceeds", KeyValue = "8")]
        DatabaseSizeExceeds,

        [EnumValueData(Name = "Database backup not taken", KeyValue = "9")]
        DBBackupNotTaken,

        [EnumValueData(Name = "Pending conflicts", KeyValue = "10")]
        PendingConflicts,

        /// <summary>
        /// A member appended after this one would get integer 11, and its KeyValue has to be set by
        /// hand in its attribute.
        /// </summary>
        [EnumValueData(Name = "Vessel Not In Management", KeyValue = "11")]
        VesselNotInManagement,
    }
}
