using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer.CopySpares
{
    /// <summary>
    /// Interaction logic for SpareExplorerUnmapComponentsDialogView.xaml
    /// </summary>
    public partial class SpareExplorerUnmapComponentsDialogView : UserControl
    {
        #region  --Constructor and Destructor--

        /// <summary>
        /// Instances the initialize component.
        /// </summary>
        public SpareExplorerUnmapComponentsDialogView()
        {
            // Builds the vessel header, the edit toolbar, the component grid and the Save and
            // Cancel buttons, laid out in four stacked rows.
            InitializeComponent();
        }

        #endregion
    }
}
