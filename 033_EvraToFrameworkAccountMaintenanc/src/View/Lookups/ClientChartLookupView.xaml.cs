/*
 * Code-behind for a WPF user control whose layout and behavior are declared in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Lookups
{
    /// <summary>
    /// Interaction logic for ClientChartLookupView.xaml
    /// </summary>
    public partial class ClientChartLookupView : UserControl
    {
        public ClientChartLookupView()
        {
            // Loads the markup; any code added later should follow this call, not precede it.
            InitializeComponent();
        }
    }
}
