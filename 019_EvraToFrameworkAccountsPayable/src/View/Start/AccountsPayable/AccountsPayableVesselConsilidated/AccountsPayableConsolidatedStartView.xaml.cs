namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVesselConsilidated {
    using System.Windows;
    using System.Windows.Controls;

    using EvraTo.Framework.AccountsPayable.Common.Processing.Demo;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVesselConsilidated;
    using EvraTo.Framework.Resource.Custom_Event_Argument;
    using EvraTo.Framework.Resource.Custom_Event_Argument.Enums;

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
