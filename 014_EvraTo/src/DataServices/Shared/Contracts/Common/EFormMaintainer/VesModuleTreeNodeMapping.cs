/*
 * Links a source id and a mapping source id to a category and sub-category, with their names and a
 * deleted flag.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer
{
    public class VesModuleTreeNodeMapping
    {
        public string VmtId { get; set; }
        public string SourceId { get; set; }
        public string MappingSourceId { get; set; }
        public string CategoryId { get; set; }
        public string SubCategoryId { get; set; }
        public bool IsDeleted { get; set; }
        public string CategoryName { get; set; }
        public string SubCategoryName { get; set; }
    }
}
