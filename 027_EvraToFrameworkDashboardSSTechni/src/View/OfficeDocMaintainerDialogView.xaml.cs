using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for OfficeDocMaintainerDialogView.xaml
    /// </summary>
    public partial class OfficeDocMaintainerDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the office documents come from OfficeDocMaintainerDialogViewModel.
        /// </summary>
        public OfficeDocMaintainerDialogView()
        {
            InitializeComponent();
        }
    }
}
