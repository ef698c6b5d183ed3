/*
 * Size breakdown of two database groups for a vessel. Each group gives data, log, other, free and
 * total disk size as doubles, and no unit appears in the names.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class VesselDatabaseReport
    {
        public double ShipsureDataFileSize { get; set; }
        public double ShipsureLogFileSize { get; set; }
        public double ShipsureOtherSize { get; set; }
        public double ShipsureFreeSize { get; set; }
        public double ShipsureDiskTotalSize { get; set; }
        public double ReplicationDataFileSize { get; set; }
        public double ReplicationLogFileSize { get; set; }
        public double ReplicationOtherSize { get; set; }
        public double ReplicationFreeSize { get; set; }
        public double ReplicationDiskTotalSize { get; set; }
    }
}
