using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.MatchPayment
{
    /// <summary>
    /// Interaction logic for EntityMatchARPaymentDialogView.xaml
    /// </summary>
    public partial class EntityMatchARPaymentDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor method
        /// </summary>
        public EntityMatchARPaymentDialogView()
        {
            // Creates DatePickerReceiptDate and the save and cancel buttons. All named fields
            // remain null until this call completes.
            InitializeComponent();
        }
        #endregion
    }
}
