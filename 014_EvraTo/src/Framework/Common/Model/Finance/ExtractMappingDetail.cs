/*
 * Holds an extract mapping entry that links a company id to a vessel name.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ExtractMappingDetail
    {
        public string ExtractMappingId { get; set; }
        public string CoyId { get; set; }
        public string VesselName { get; set; }
    }
}
