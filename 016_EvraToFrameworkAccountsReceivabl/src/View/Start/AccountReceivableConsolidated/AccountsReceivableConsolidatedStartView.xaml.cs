/*
 * WPF user control code-behind whose constructor just loads the matching XAML markup; any display
 * and bindings are defined there.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountReceivableConsolidated
{
    /// <summary>
    /// Interaction logic for AccountsReceivableConsolidatedStartView.xaml
    /// </summary>
    public partial class AccountsReceivableConsolidatedStartView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor method
        /// </summary>
        public AccountsReceivableConsolidatedStartView()
        {
            // Loads the compiled XAML into this control; code added later that touches named
            // elements must come after this call.
            InitializeComponent();
        }
        #endregion
    }
}
