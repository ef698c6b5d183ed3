/*
 * Lookup row for a database attribute, with its code, name, description, short code and an int
 * SortOrder for ordering entries.
 */
namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class VESDatabaseAttributeLookupResponse
    {
        public string VdaId { get; set; }
        public string LookupCode { get;set; }
        public string Name { get;set; }
        public string Description { get;set; }
        public string ShortCode { get;set; }
        public int SortOrder { get;set; }
    }
}
