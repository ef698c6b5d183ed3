/*
 * A lookup entry: an identifier string and an optional sort position, null when unset.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class HazOccLookupDetail
    {
        public string Identifier { get; set; }
        public int? SortOrder { get; set; }
    }
}
