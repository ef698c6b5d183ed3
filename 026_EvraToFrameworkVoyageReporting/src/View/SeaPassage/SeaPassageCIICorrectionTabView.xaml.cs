using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for SeaPassageCIICorrectionTabView.xaml
    /// </summary>
    public partial class SeaPassageCIICorrectionTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SeaPassageCIICorrectionTabView()
        {
            // Builds the CII correction tab controls declared in the XAML; the view has no other
            // code-behind.
            this.InitializeComponent();
        }
    }
}
