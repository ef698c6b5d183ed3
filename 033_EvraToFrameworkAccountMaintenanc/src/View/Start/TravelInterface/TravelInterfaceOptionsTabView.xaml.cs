/*
 * WPF code-behind for the travel interface options tab, a user control with no logic beyond
 * building its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface
{
    /// <summary>
    /// Interaction logic for TravelInterfaceOptionsTabView.xaml
    /// </summary>
    public partial class TravelInterfaceOptionsTabView : UserControl
    {
        public TravelInterfaceOptionsTabView()
        {
            // Creates the elements declared in the XAML, so any code that reads them has to come
            // after this call.
            InitializeComponent();
        }
    }
}
