/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Lookups
{
    /// <summary>
    /// Interaction logic for ChartLookupView.xaml
    /// </summary>
    public partial class ChartLookupView : UserControl
    {
        public ChartLookupView()
        {
            // Loads the XAML-defined content; without this call the control would render empty.
            InitializeComponent();
        }
    }
}
