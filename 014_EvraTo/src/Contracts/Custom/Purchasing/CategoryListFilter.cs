/*
 * Filter for category lists; each field is nullable or a reference, so it can be left unset.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class CategoryListFilter
    {
        public string SearchText { get; set; }
        public bool? IsActive { get; set; }
        public int? CategoryLevel { get; set; }
        public string ParentCategoryId { get; set; }
    }
}
