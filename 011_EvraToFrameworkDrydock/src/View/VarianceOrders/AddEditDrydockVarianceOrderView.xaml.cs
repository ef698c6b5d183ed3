/*
 * Code-behind for the variance order add/edit view, which ModuleInit registers with its view model
 * under the key AddEditDrydockVarianceView.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Drydock.View.VarianceOrders
{
    /// <summary>
    /// Interaction logic for AddEditDrydockVarianceOrderView.xaml
    /// </summary>
    public partial class AddEditDrydockVarianceOrderView : UserControl
    {
        public AddEditDrydockVarianceOrderView()
        {
            // Loads the XAML markup into this control.
            InitializeComponent();
        }
    }
}
