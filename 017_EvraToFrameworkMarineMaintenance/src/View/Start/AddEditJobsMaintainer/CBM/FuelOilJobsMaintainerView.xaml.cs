/*
 * A WPF user control whose code-behind only loads its XAML-defined layout and adds no behaviour of
 * its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer.CBM
{
    /// <summary>
    /// Interaction logic for FuelOilJobsMaintainerView.xaml
    /// </summary>
    public partial class FuelOilJobsMaintainerView : UserControl
    {
        public FuelOilJobsMaintainerView()
        {
            // InitializeComponent loads the XAML markup; without it the control would show
            // nothing.
            InitializeComponent();
        }
    }
}
