/*
 * WPF user control with an empty code-behind apart from loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for MapEventsWithAdditionalDetailDialogView.xaml
    /// </summary>
    public partial class MapEventsWithAdditionalDetailDialogView : UserControl
    {
        public MapEventsWithAdditionalDetailDialogView()
        {
            // Loads the markup; before this call the control has no content and named fields stay
            // null.
            InitializeComponent();
        }
    }
}
