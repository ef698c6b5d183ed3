namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVesselConsilidated {
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Controls.RibbonView;


    using static EvraTo.Framework.Common.Constant;


    /// <summary>
    /// Interaction logic for AccountsPayableConsolidatedStartItemView.xaml
    /// </summary>
    public partial class AccountsPayableConsolidatedStartItemView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsPayableConsolidatedStartItemView"/> class.
        /// </summary>
        public AccountsPayableConsolidatedStartItemView() {
            // InitializeComponent must stay first in the constructor: until it runs, the grid and
            // ribbon elements declared in XAML do not exist and any access to them fails. This
            // code-behind adds no handlers, so grid behaviour comes from XAML and the view model.
            InitializeComponent();
        }
    }
}
