/*
 * Code-behind for a WPF user control; constructing it only loads the control's XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.IHMMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditProviderView.xaml
    /// </summary>
    public partial class AddEditProviderView : UserControl
    {
        public AddEditProviderView()
        {
            // Named elements from the XAML stay null until this call returns.
            this.InitializeComponent();
        }
    }
}
