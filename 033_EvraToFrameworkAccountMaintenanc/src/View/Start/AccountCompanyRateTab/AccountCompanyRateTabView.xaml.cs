using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyRateTab
{
    /// <summary>
    /// Interaction logic for AccountCompanyRateTabView.xaml
    /// </summary>
    public partial class AccountCompanyRateTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountCompanyRateTabView"/> class.
        /// </summary>
        public AccountCompanyRateTabView()
        {
            // InitializeComponent loads the XAML-defined layout and wires up named elements;
            // without this call the rate tab shows nothing and named fields stay null.
            InitializeComponent();
        }
    }
}
