/*
 * Code-behind for a WPF user control whose constructor only loads the XAML markup declared for
 * this partial class.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.Overview
{
    /// <summary>
    /// Interaction logic for APOverviewDiscountedInvoiceView.xaml
    /// </summary>
    public partial class APOverviewDiscountedInvoiceView : UserControl
    {
        public APOverviewDiscountedInvoiceView()
        {
            // Any code that uses named XAML elements has to run after this call, not before it.
            InitializeComponent();
        }
    }
}
