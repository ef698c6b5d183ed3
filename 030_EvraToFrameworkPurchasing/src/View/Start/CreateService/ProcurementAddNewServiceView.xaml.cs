/*
 * Minimal code-behind for a WPF user control whose visuals are declared in the paired XAML.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ProcurementAddNewServiceView.xaml
    /// </summary>
    public partial class ProcurementAddNewServiceView : UserControl
    {
        public ProcurementAddNewServiceView()
        {
            // Without this call the control would show no content.
            this.InitializeComponent();
        }
    }
}
