using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer
{
    /// <summary>
    /// Interaction logic for BulkImportLinkedComponentSummaryDialogView.xaml
    /// </summary>
    public partial class BulkImportLinkedComponentSummaryDialogView : UserControl
    {
        #region  --Constructor and Destructor--

        /// <summary>
        /// Instances the initialize component.
        /// </summary>
        public BulkImportLinkedComponentSummaryDialogView()
        {
            // Builds the remove toolbar, the note and count text blocks and the component grid,
            // plus the Continue, Cancel and Close buttons.
            InitializeComponent();
        }

        #endregion
    }
}
