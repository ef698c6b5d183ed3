/*
 * WPF user control code-behind whose only work is loading the paired XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for AddMappedAdditionalDetailsView.xaml
    /// </summary>
    public partial class AddMappedAdditionalDetailsView : UserControl
    {
        public AddMappedAdditionalDetailsView()
        {
            // Until this runs, no element declared in the markup exists on the control.
            InitializeComponent();
        }
    }
}
