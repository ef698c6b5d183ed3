/*
 * WPF user control code-behind whose constructor only builds the visual tree declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselInvoiceAccrual
{
    /// <summary>
    /// Interaction logic for VesselInvoiceAccrualStartView.xaml
    /// </summary>
    public partial class VesselInvoiceAccrualStartView : UserControl
    {
        public VesselInvoiceAccrualStartView()
        {
            // Any code touching elements named in the XAML must come after this call.
            InitializeComponent();
        }
    }
}
