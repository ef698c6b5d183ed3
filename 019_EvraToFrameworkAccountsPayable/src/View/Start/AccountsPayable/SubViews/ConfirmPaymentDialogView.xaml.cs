using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    #region Using Directives
    #endregion
    /// <summary>
    /// Represents the Confirm Payment Dialog View Class
    /// </summary>
    public partial class ConfirmPaymentDialogView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Confirm Payment Dialog View Constructor
        /// </summary>
        public ConfirmPaymentDialogView()
        {
            // Builds the payment date picker, reference box, checkboxes and CC email box from
            // markup; none of these fields are set before this call.
            InitializeComponent();
        }
    }
}
