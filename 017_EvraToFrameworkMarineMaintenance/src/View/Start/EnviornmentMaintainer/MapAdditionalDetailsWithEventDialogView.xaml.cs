/*
 * WPF user control; its constructor only builds the visual tree defined in the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for MapAdditionalDetailsWithEventDialogView.xaml
    /// </summary>
    public partial class MapAdditionalDetailsWithEventDialogView : UserControl
    {
        public MapAdditionalDetailsWithEventDialogView()
        {
            // Anything added to this constructor must come after this call to see the markup's
            // elements.
            InitializeComponent();
        }
    }
}
