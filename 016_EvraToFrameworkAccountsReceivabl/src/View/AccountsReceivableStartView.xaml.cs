using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View
{
    /// <summary>
    /// Interaction logic for AccountsReceivableStartView.xaml
    /// </summary>
    public partial class AccountsReceivableStartView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AccountsReceivableStartView()
        {
            // This must run before any named element from the XAML, such as the path buttons, is
            // accessed.
            InitializeComponent();
        }
    }
}
