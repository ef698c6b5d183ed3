/*
 * Returns one client chart account as a tree row with a parent and a nullable level, plus how many
 * accounts map to it and whether the tree needs rebuilding.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ClientChartDetailResponse
    {
        public string ClhId { get; set; }
        public string CldId { get; set; }
        public string AccountNumber { get; set; }
        public string Description { get; set; }
        public string CldParent { get; set; }
        public int? CldLevel { get; set; }
        public int MappedAccountCount { get; set; }
        public bool IsRebuildTreeRequired { get; set; }
    }
}
