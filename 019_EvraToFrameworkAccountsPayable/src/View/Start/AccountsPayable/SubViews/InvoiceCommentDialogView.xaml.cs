namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for InvoiceCommentDialogView.xaml.
    /// </summary>
    public partial class InvoiceCommentDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceCommentDialogView" /> class.
        /// </summary>
        public InvoiceCommentDialogView()
        {
            // Creates the reason text, comment box and the authorise and cancel buttons; the named
            // fields are only assigned once this call completes.
            this.InitializeComponent();
        }

        #endregion
    }
}
