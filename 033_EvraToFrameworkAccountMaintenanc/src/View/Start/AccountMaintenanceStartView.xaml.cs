using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start
{
    /// <summary>
    /// Interaction logic for AccountMaintenanceStartView.xaml
    /// </summary>
    public partial class AccountMaintenanceStartView : UserControl
    {
        public AccountMaintenanceStartView()
        {
            // The named buttons and text blocks declared in the markup are only created by this
            // call. Members that use them must run after it.
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for ChartOfAccountsVesselStartView.xaml
    /// </summary>
    public partial class ChartOfAccountsVesselStartView : UserControl
    {
        public ChartOfAccountsVesselStartView()
        {
            // The markup fields for the master, operational and client chart entries are null
            // until this call returns.
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for StartItemsView.xaml
    /// </summary>
    public partial class StartItemsView : UserControl
    {
        public StartItemsView()
        {
            // This call creates SideListControlAccountingCompany. Code must not use it before this
            // runs.
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for StartItemView.xaml
    /// </summary>
    public partial class StartItemView : UserControl
    {
        public StartItemView()
        {
            // The detail ContentPresenter and the label and text pairs exist only after this call.
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for AccountingCompanyStartView.xaml    
    /// </summary>
    public partial class AccountingCompanyStartView : UserControl
    {
        public AccountingCompanyStartView()
        {
            // RibbonGroupActions is set up here and is null before this call.
            InitializeComponent();
        }
    }
}
