using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.DocumentManager.View.Start.Search
{
    /// <summary>
    /// Interaction logic for SearchDocumentManagerView.xaml
    /// </summary>
    public partial class SearchDocumentManagerView : UserControl
    {
        public SearchDocumentManagerView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Column filters on the folder/file name column offer Contains for both operator slots, so
        /// a partial name matches without picking an operator; other columns keep the grid's
        /// defaults.
        /// </summary>
        private void TreeListViewDocumentHierarchy_FilterOperatorsLoading(object sender, FilterOperatorsLoadingEventArgs e)
        {
            // Matched by x:Name, so renaming the column in XAML silently drops this default.
            if (e.Column.Name == "GridViewDataColumnFolderFileName")
            {
                e.DefaultOperator1 = Telerik.Windows.Data.FilterOperator.Contains;
                e.DefaultOperator2 = Telerik.Windows.Data.FilterOperator.Contains;
            }
        }
    }
}
