/*
 * WPF user control code-behind whose only work is loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals
{
    /// <summary>
    /// Interaction logic for AccrualsRateSelectionDialogView.xaml
    /// </summary>
    public partial class AccrualsRateSelectionDialogView : UserControl
    {
        public AccrualsRateSelectionDialogView()
        {
            // Named elements from the markup stay null until this call returns.
            InitializeComponent();
        }
    }
}
