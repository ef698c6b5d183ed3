/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Lookups
{
    /// <summary>
    /// Interaction logic for ChartMasterLookupView.xaml
    /// </summary>
    public partial class ChartMasterLookupView : UserControl
    {
        public ChartMasterLookupView()
        {
            // Builds the visual tree from XAML, so named elements exist once the constructor
            // returns.
            InitializeComponent();
        }
    }
}
