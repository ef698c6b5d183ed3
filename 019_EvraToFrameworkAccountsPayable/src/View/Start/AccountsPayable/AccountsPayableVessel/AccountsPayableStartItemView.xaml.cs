namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVessel
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AccountsPayableStartItemView.xaml: the vessel accounts payable detail,
    /// its company header and the invoice stage tabs.
    /// </summary>
    public partial class AccountsPayableStartItemView : UserControl
    {
        public AccountsPayableStartItemView()
        {
            InitializeComponent();
        }
    }
}
