using System.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer.CopySpares
{
    /// <summary>
    /// Interaction logic for SpareExplorerSelectedSparesStepView.xaml
    /// </summary>
    public partial class SpareExplorerSelectedSparesStepView : UserControl
    {
        #region  --Constructor and Destructor--

        /// <summary>
        /// Instances the initialize component.
        /// </summary>
        public SpareExplorerSelectedSparesStepView()
        {
            // Builds the spare list grid; unlike the summary grid, it has a vessel name column
            // ahead of the component and part columns.
            InitializeComponent();
        }

        #endregion
    }
}
