using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    #region Using Directives
    #endregion
    /// <summary>
    /// Represents the Match Payments fialog View Class
    /// </summary>
    public partial class MatchPaymentsDialogView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Match Payments Dialog View Constructor
        /// </summary>
        public MatchPaymentsDialogView()
        {
            // Creates DatePickerPaymentDate and the Save and Cancel buttons; both buttons dock
            // right, so Save is placed at the far right.
            InitializeComponent();
        }
    }
}
