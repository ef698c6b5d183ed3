using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    /// <summary>
    /// Interaction logic for DeferredInvoicesNavigationView.xaml
    /// </summary>
    public partial class DeferredInvoicesNavigationView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Deferred Invoices Navigation View Constructor
        /// </summary>
        public DeferredInvoicesNavigationView()
        {
            // Creates the ribbon, column picker and voucher grid with its select column; code
            // reading these named elements must run after this call returns.
            InitializeComponent();
        }
    }
}
