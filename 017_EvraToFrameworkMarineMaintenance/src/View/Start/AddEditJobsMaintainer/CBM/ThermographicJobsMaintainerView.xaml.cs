/*
 * A WPF user control whose code-behind only loads its XAML-defined layout and adds no behaviour of
 * its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer.CBM
{
    /// <summary>
    /// Interaction logic for ThermographicJobsMaintainerView.xaml
    /// </summary>
    public partial class ThermographicJobsMaintainerView : UserControl
    {
        public ThermographicJobsMaintainerView()
        {
            // InitializeComponent comes from the XAML-generated half of this partial class and
            // creates its elements.
            InitializeComponent();
        }
    }
}
