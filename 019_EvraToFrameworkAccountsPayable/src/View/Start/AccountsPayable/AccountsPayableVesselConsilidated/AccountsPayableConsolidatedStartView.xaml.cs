namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVesselConsilidated {
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// Interaction logic for AccountsPayableConsolidatedStartView.xaml
    /// </summary>
    public partial class AccountsPayableConsolidatedStartView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsPayableConsolidatedStartView"/> class.
        /// </summary>
        public AccountsPayableConsolidatedStartView() {
            // InitializeComponent builds the visual tree from the XAML; any code added later that
            // touches named elements must come after this call. The view keeps no state, so it can
            // be recreated freely.
            InitializeComponent();
        }

    }
}
