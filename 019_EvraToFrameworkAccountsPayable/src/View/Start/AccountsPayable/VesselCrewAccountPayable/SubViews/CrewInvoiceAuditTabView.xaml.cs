/*
 * WPF code-behind for a user control; all of its content comes from the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    /// <summary>
    /// Interaction logic for CrewInvoiceAuditTabView.xaml
    /// </summary>
    public partial class CrewInvoiceAuditTabView : UserControl
    {
        public CrewInvoiceAuditTabView()
        {
            // Loads the markup-defined children and named fields, so it must run before anything
            // touches them.
            InitializeComponent();
        }
    }
}
