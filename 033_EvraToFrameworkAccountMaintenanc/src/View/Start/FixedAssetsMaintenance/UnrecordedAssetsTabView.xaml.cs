using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for UnrecordedAssetsTabView.xaml
    /// </summary>
    public partial class UnrecordedAssetsTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UnrecordedAssetsTabView()
        {
            // Builds the named elements from the XAML; this code-behind adds no handlers, so
            // toolbar buttons stay inert unless wired elsewhere.
            InitializeComponent();
        }
    }
}
