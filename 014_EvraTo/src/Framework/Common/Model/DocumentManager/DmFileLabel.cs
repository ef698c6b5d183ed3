/*
 * Ties one label, under an optional sub-category, to a file by DmfId, with a deleted flag.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DmFIleLabel
    {
        public string DfmId { get; set; }
        public string DmfId { get; set; }

        /// <summary>
        /// Nullable ints, so the sub-category or label id can be absent.
        /// </summary>
        public int? SubCategoryId { get; set; }
        public string SubCategoryName { get; set; }

        public int? LabelId { get; set; }
        public string LabelName { get; set; }
        public bool IsDeleted { get; set; }
    }
}
