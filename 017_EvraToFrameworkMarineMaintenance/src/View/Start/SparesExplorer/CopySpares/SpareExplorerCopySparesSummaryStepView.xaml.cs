using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer.CopySpares
{
    /// <summary>
    /// Interaction logic for SpareExplorerCopySparesSummaryStepView.xaml
    /// </summary>
    public partial class SpareExplorerCopySparesSummaryStepView : UserControl
    {
        #region  --Constructor and Destructor--

        /// <summary>
        /// Instances the initialize component.
        /// </summary>
        public SpareExplorerCopySparesSummaryStepView()
        {
            // Builds the two grids from the XAML: the upper one lists the chosen spares, the lower
            // one lists each selected vessel with its mapped component.
            InitializeComponent();
        }

        #endregion
    }
}
