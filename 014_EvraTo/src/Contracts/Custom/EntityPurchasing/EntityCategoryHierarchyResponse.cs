namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// One category in the hierarchy; ParentCategoryId links it to its parent.
    /// </summary>
    public class EntityCategoryHierarchyResponse
    {
        /// <summary>
        /// category id
        /// </summary>
        public string CategoryId { get; set; }
        /// <summary>
        /// category name
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// parent id
        /// </summary>
        public string ParentCategoryId { get; set; }

        /// <summary>
        /// Indentation level.
        /// </summary>
        public int HierarchyIndex { get; set; }
    }
}
