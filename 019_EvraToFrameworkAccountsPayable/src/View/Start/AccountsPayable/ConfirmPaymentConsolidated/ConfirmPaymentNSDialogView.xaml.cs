/*
 * Code-behind for a WPF user control that holds no state or logic; everything it shows and binds
 * is declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ConfirmPaymentConsolidated
{
    /// <summary>
    /// Interaction logic for ConfirmPaymentNSDialogView.xaml
    /// </summary>
    public partial class ConfirmPaymentNSDialogView : UserControl
    {
        public ConfirmPaymentNSDialogView()
        {
            // Builds the visual tree from the matching XAML; without this call the control would
            // render empty.
            InitializeComponent();
        }
    }
}
