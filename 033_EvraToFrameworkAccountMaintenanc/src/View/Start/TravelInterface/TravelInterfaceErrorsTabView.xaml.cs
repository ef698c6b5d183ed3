/*
 * Code-behind for a WPF user control that adds no behavior beyond loading its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface
{
    /// <summary>
    /// Interaction logic for TravelInterfaceErrorsTabView.xaml
    /// </summary>
    public partial class TravelInterfaceErrorsTabView : UserControl
    {
        public TravelInterfaceErrorsTabView()
        {
            // Builds the element tree from the markup, so named elements from the XAML stay null
            // until this runs.
            InitializeComponent();
        }
    }
}
