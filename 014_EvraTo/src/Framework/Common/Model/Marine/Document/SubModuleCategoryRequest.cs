/*
 * Carries a sub-module id and a search tag for a category lookup.
 */
namespace EvraTo.Framework.Common.Model.Marine.Document
{
    public class SubModuleCategoryRequest
    {
        public string SubModuleId { get; set; }
        public string SearchTag { get; set; }
    }
}
