/*
 * WPF user control for the travel interface start view; its constructor only builds the
 * XAML-declared content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface {
    public partial class TravelInterfaceStartView : UserControl {
        public TravelInterfaceStartView() {
            InitializeComponent();
        }
    }
}
