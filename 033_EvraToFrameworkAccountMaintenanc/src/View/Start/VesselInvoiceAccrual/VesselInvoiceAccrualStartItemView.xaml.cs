/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselInvoiceAccrual
{
    /// <summary>
    /// Interaction logic for VesselInvoiceAccrualStartItemView.xaml
    /// </summary>
    public partial class VesselInvoiceAccrualStartItemView : UserControl
    {
        public VesselInvoiceAccrualStartItemView()
        {
            // Runs the XAML loader, so fields for named elements are set only afterwards.
            InitializeComponent();
        }
    }
}
