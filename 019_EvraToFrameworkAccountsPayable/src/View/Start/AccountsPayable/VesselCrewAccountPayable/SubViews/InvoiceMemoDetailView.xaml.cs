namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for InvoiceMemoDetailView.xaml: the memo picked in the invoice memo tab.
    /// </summary>
    public partial class InvoiceMemoDetailView : UserControl
    {
        public InvoiceMemoDetailView()
        {
            InitializeComponent();
        }
    }
}
