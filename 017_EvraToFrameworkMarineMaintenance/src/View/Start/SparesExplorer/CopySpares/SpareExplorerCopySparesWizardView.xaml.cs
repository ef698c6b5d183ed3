using System.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer.CopySpares
{
    /// <summary>
    /// Interaction logic for SpareExplorerCopySparesWizardView.xaml
    /// </summary>
    public partial class SpareExplorerCopySparesWizardView : UserControl
    {
        #region  --Constructor and Destructor--

        /// <summary>
        /// Instances the initialize component.
        /// </summary>
        public SpareExplorerCopySparesWizardView()
        {
            // Loads only the wizard control from XAML; the steps it shows are not declared in this
            // markup and must come from elsewhere.
            InitializeComponent();
        }

        #endregion
    }
}
