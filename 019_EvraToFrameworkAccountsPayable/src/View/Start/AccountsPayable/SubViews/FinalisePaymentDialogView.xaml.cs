using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    #region Using Directives
    #endregion
    /// <summary>
    /// Represents the Finalise Payment Dialog View Class
    /// </summary>
    public partial class FinalisePaymentDialogView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Finalise Payment Dialog View Constructor
        /// </summary>
        public FinalisePaymentDialogView()
        {
            // InitializeComponent loads the markup and assigns the named fields such as
            // VGridViewVoucherList and PathToggleButtonShowDetails; touching them before this call
            // finds null.
            InitializeComponent();
        }
    }
}
