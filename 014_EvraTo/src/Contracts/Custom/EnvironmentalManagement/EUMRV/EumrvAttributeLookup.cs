/*
 * Holds one lookup entry with an id, code, name and description, plus an integer SortIndex.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EumrvAttributeLookup
    {
        public string EalId { get; set; }
        public string EalLookupCode { get; set; }
        public string EALName { get; set; }
        public string EALDescription { get; set; }
        public int SortIndex { get; set; }
    }
}
