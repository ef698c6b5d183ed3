using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for CertificatesLinkRequisitionDialogView.xaml
    /// </summary>
    public partial class CertificatesLinkRequisitionDialogView : UserControl
    {
        public CertificatesLinkRequisitionDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to LoadOnDemand on TreeViewSystemAreaFilter in the XAML.
        /// </summary>
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // automatically select any item once they are loaded (not yet visible)
            if (eventArgs.OriginalSource is RadTreeViewItem treeViewItem)
            {
                // The event may come from something other than a tree item, so only tree items are
                // selected.
                treeViewItem.IsSelected = true;
            }
        }
    }
}
