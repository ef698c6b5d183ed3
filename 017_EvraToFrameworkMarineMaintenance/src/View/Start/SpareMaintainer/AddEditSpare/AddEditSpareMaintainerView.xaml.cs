/*
 * WPF user control with no code logic of its own; its content comes entirely from the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddEditSpare
{
    /// <summary>
    /// Interaction logic for AddEditSpareMaintainerView.xaml
    /// </summary>
    public partial class AddEditSpareMaintainerView : UserControl
    {
        public AddEditSpareMaintainerView()
        {
            // Builds the markup-defined element tree; without this call the control would show
            // nothing.
            InitializeComponent();
        }
    }
}
