namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A label that a searched document carries, with the colours its tag shows in.
    /// </summary>
    public class LabelMetaDataDetails
    {
        public string LabelBackgroundColor { get; set; }
        public string LabelForegroundColor { get; set; }
        public string LabelOutlineColor { get; set; }
        public int LabelId { get; set; }
        public string LabelName { get; set; }
        public int ParentLabelId { get; set; }
        public int SubCategoryId { get; set; }
        public string SubCategoryName { get; set; }
    }
}
