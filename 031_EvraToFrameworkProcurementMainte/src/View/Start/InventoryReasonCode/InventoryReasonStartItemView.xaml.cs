/*
 * Code-behind for a WPF user control; the constructor only loads the XAML markup, and no other
 * member is defined here.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Navigation;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.InventoryReasonCode
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for InventoryReasonStartItemView.xaml
    /// </summary>
    public partial class InventoryReasonStartItemView : UserControl
    {
        public InventoryReasonStartItemView()
        {
            // Creates the controls declared in XAML and assigns them to the named fields, which
            // are null until it returns.
            this.InitializeComponent();
        }
    }
}
