namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The office haz occ attribute lookup response returned by GetOfficeHazOccAttributeLookup.
    /// </summary>
    public class OfficeHazOccAttributeLookupResponse
    {
        public string Description { get; set; }
        public string Identifier { get; set; }
        public string LookupCode { get; set; }
        public string RoleIdentifier { get; set; }
        public string ShortCode { get; set; }
    }
}
