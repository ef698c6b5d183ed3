/*
 * Lookup entry with an OblId, a code, a name and an optional SortOrder that stays null when no
 * order is set.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OnboardAttributeDetail
    {
        public string OblId { get; set; }
        public string LookupCode { get; set; }
        public string OblName { get; set; }
        public int? SortOrder { get; set; }
    }
}
