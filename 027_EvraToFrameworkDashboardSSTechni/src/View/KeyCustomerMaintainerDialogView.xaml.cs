using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for KeyCustomerMaintainerDialogView.xaml
    /// </summary>
    public partial class KeyCustomerMaintainerDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the two customer lists come from KeyCustomerMaintainerDialogViewModel.
        /// </summary>
        public KeyCustomerMaintainerDialogView()
        {
            InitializeComponent();
        }
    }
}
