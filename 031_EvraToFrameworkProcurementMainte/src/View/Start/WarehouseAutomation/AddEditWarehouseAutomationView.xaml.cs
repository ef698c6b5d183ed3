/*
 * Partial code-behind of a WPF UserControl; its constructor only loads the paired XAML, so nothing
 * here adds behaviour beyond the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.WarehouseAutomation
{
    /// <summary>
    /// Interaction logic for AddEditWarehouseAutomationView.xaml
    /// </summary>
    public partial class AddEditWarehouseAutomationView : UserControl
    {
        public AddEditWarehouseAutomationView()
        {
            InitializeComponent();
        }
    }
}
