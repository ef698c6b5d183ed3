/*
 * A WPF user control whose whole layout is declared in its XAML; the code-behind adds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    /// <summary>
    /// Interaction logic for AddEditPortCallEventsView.xaml
    /// </summary>
    public partial class AddEditPortCallEventsView : UserControl
    {
        public AddEditPortCallEventsView()
        {
            // Builds the elements declared in the XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
