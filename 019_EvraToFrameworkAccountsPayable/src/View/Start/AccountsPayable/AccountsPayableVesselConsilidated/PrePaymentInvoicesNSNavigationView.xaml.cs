using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVesselConsilidated
{
    /// <summary>
    /// Navigation view for pre-payment invoices.
    /// </summary>
    public partial class PrePaymentInvoicesNSNavigationView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the view.
        /// </summary>
        public PrePaymentInvoicesNSNavigationView()
        {
            // Loads the XAML and creates the named parts, so no ribbon, header text or grid column
            // exists before this call returns.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
