/*
 * Pairs a vessel id with the id of that vessel's job.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary
{
    public class PmsLibraryMappedVesselJobDetailRes
    {
        public string VesselId { get; set; }
        public string VesselJobId { get; set; }
    }
}
