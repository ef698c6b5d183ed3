/*
 * Describes one sub-module category row, pairing SsmId and SubModuleName with DctId, Category,
 * ModuleIdentifier and SearchTag, all plain strings.
 */
namespace EvraTo.Framework.Common.Model.Marine.Document
{
    public class SubModuleCategory
    {
        public string SsmId { get; set; }
        public string SubModuleName { get; set; }
        public string DctId { get; set; }
        public string Category { get; set; }
        public string ModuleIdentifier { get; set; }
        public string SearchTag { get; set; }
    }
}
