using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.MatchPayment
{
    /// <summary>
    /// Interaction logic for EntityARMatchedInvoicesTabView.xaml
    /// </summary>
    public partial class EntityARMatchedInvoicesTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor method
        /// </summary>
        public EntityARMatchedInvoicesTabView()
        {
            // Creates the toolbar, the date filter pickers and GridViewVoucherList with its
            // context menu and select column. Code must not reach these fields before this call.
            InitializeComponent();                 
        }
        #endregion
    }
}
