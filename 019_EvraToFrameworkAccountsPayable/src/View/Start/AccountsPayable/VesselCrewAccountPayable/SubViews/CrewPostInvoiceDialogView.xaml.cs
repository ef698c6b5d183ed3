/*
 * WPF code-behind whose only job is to load the control's XAML layout when an instance is
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    /// <summary>
    /// Interaction logic for CrewPostInvoiceDialogView.xaml
    /// </summary>
    public partial class CrewPostInvoiceDialogView : UserControl
    {
        public CrewPostInvoiceDialogView()
        {
            this.InitializeComponent();
        }
    }
}
