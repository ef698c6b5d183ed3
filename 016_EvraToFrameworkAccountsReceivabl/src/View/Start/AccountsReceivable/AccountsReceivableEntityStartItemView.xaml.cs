/*
 * Code-behind for five WPF user controls whose constructors only load their XAML markup, so any
 * layout, bindings or behaviour belong to the markup side of each partial class.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable
{
    public partial class AccountsReceivableEntityStartItemView : UserControl
    {
        public AccountsReceivableEntityStartItemView()
        {
            // InitializeComponent builds the control's element tree from its compiled XAML; any
            // code using named elements must run after this call, in this class and the four below
            // alike.
            InitializeComponent();
        }
    }

    public partial class AccountsReceivableEntityNavigationView : UserControl
    {
        public AccountsReceivableEntityNavigationView()
        {
            InitializeComponent();
        }
    }

    public partial class AccountsReceivableEntityStartItemsView : UserControl
    {
        public AccountsReceivableEntityStartItemsView()
        {
            InitializeComponent();
        }
    }

    public partial class AccountsReceivableStartItemView : UserControl
    {
        public AccountsReceivableStartItemView()
        {
            InitializeComponent();
        }
    }    
    
    public partial class AccountsReceivableNavigationView : UserControl
    {
        public AccountsReceivableNavigationView()
        {
            InitializeComponent();
        }
    }
}
