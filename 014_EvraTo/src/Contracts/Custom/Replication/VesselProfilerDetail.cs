/*
 * A vessel profile with an optional id and name, an upper size limit in KB, file sync and active
 * flags, a required auto sync flag and an optional attachment limit in KB.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class VesselProfilerDetail
    {
        public int? VesselProfileId { get; set; }
        public string VesselProfileName { get; set; }
        public int? UpperLimitSizeInKB { get; set; }
        public bool? IsFileSync { get; set; }
        public bool? IsActive { get; set; }
        public bool IsFileAutoSync { get; set; }
        public int? AutoSyncAttachmentLimitInKB { get; set; }
    }
}
