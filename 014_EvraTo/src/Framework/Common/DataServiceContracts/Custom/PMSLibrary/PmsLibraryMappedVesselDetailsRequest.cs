/*
 * Carries a source id and a table name for a mapped vessel details lookup.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary
{
    public class PmsLibraryMappedVesselDetailsRequest
    {
        public string SourceId { get; set; }
        public string TableName { get; set; }
    }
}
