/*
 * Code-behind for a WPF user control with no fields, handlers or state; creating it only loads the
 * layout declared in the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceDashboardConsolidated
{
    /// <summary>
    /// Interaction logic for FNOverviewDiscountedInvoiceNSView.xaml
    /// </summary>
    public partial class FNOverviewDiscountedInvoiceNSView : UserControl
    {

        #region "  Constructor"

        /// <summary>
        /// Runs once for each new instance, before the control is placed in a window.
        /// </summary>
        public FNOverviewDiscountedInvoiceNSView()
        {
            // Until this call returns, elements named in the XAML are null, so statements added
            // above it cannot use them.
            InitializeComponent();
        }

        #endregion

    }
}
