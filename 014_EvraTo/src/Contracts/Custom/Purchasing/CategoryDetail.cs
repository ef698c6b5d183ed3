/*
 * Describes one category in a levelled hierarchy, with its own id, name, active flag and level.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class CategoryDetail
    {
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public bool IsActive { get; set; }
        public int CategoryLevel { get; set; }

        public string ParentCategoryId { get; set; }
        public string ParentCategoryName { get; set; }

        /// <summary>
        /// The level-one ancestor is held as its own pair, next to the direct parent, and is not
        /// derived from it.
        /// </summary>
        public string Level1ParentCategoryId { get; set; }
        public string Level1ParentCategoryName { get; set; }
    }
}
