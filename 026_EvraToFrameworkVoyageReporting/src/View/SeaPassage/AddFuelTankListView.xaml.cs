using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddFuelTankListView.xaml
    /// </summary>
    public partial class AddFuelTankListView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddFuelTankListView()
        {
            // Builds the fuel tank list controls declared in the XAML; the view has no other
            // code-behind.
            this.InitializeComponent();
        }
    }
}
