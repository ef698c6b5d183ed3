/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for DefaultHFMMaintainerTabView.xaml
    /// </summary>
    public partial class DefaultHFMMaintainerTabView : UserControl
    {
        public DefaultHFMMaintainerTabView()
        {
            // Builds the control's elements from the XAML markup.
            InitializeComponent();
        }
    }
}
