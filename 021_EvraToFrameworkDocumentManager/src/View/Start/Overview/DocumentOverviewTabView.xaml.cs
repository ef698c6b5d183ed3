namespace EvraTo.Framework.DocumentManager.View.Start.Overview
{
    using System.Windows.Controls;
    using EvraTo.Framework.DocumentManager.ViewModel.Start.Overview;

    public partial class DocumentOverviewTabView : UserControl
    {
        public DocumentOverviewTabView()
        {
            this.InitializeComponent();
            // The view model scrolls this tree to a folder it locates (from the search tab).
            DocumentOverviewTabViewModel.SetTreeView(this.TreeViewFolders, this.TreeViewFolders);
        }
    }
}
