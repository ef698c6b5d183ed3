/*
 * WPF user control with no code-behind logic; its layout is defined in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    public partial class ElectronicPaymentsCoySummaryDialogView : UserControl
    {
        public ElectronicPaymentsCoySummaryDialogView()
        {
            InitializeComponent();
        }
    }
}
