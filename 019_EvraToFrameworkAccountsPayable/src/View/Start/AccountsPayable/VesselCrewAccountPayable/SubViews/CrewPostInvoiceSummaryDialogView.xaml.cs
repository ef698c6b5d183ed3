/*
 * Code-behind for a WPF user control with no state or handlers; construction just loads the
 * elements declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    /// <summary>
    /// Interaction logic for CrewPostInvoiceSummaryDialogView.xaml
    /// </summary>
    public partial class CrewPostInvoiceSummaryDialogView : UserControl
    {
        public CrewPostInvoiceSummaryDialogView()
        {
            this.InitializeComponent();
        }
    }
}
