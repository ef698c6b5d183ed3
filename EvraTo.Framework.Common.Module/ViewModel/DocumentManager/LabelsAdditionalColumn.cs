using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// One label sub-category shown as an extra column of the document listing: as a header it
    /// carries the sub-category, its templates, style and widths; in a row it carries the names of
    /// the file's labels under that sub-category.
    /// </summary>
    public class LabelsAdditionalColumn : BaseViewModel
    {
        private string _value;

        public LabelsAdditionalColumn(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// The sub-category's label id as text.
        /// </summary>
        public string Identifier { get; set; }

        public int SubCategoryId { get; set; }

        public string SubCategoryName { get; set; }

        public string Header { get; set; }

        /// <summary>
        /// The file's label names under this sub-category, comma separated.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { Set(() => Value, ref _value, value); }
        }

        /// <summary>
        /// The names of the cell template and of the header style resources.
        /// </summary>
        public string ContentTemplate { get; set; }

        public string HeaderStyle { get; set; }

        public double MaxWidth { get; set; }

        public double MinWidth { get; set; }
    }
}
