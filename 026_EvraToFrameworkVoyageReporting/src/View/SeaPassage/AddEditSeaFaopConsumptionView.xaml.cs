/*
 * WPF code-behind for a user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditSeaFaopConsumptionView.xaml
    /// </summary>
    public partial class AddEditSeaFaopConsumptionView : UserControl
    {
        public AddEditSeaFaopConsumptionView()
        {
            // Builds the elements declared in the XAML; without it the control renders empty.
            InitializeComponent();
        }
    }
}
