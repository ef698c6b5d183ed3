/*
 * WPF code-behind for the travel interface process tab, a user control whose only work is building
 * its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface
{
    /// <summary>
    /// Interaction logic for TravelInterfaceProcessTabView.xaml
    /// </summary>
    public partial class TravelInterfaceProcessTabView : UserControl
    {
        public TravelInterfaceProcessTabView()
        {
            // Elements named in the XAML exist only once this call returns.
            InitializeComponent();
        }
    }
}
