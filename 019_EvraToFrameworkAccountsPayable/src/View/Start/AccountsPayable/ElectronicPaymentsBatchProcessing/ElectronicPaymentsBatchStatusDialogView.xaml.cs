/*
 * WPF user control whose content and behaviour come entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    public partial class ElectronicPaymentsBatchStatusDialogView : UserControl
    {
        public ElectronicPaymentsBatchStatusDialogView()
        {
            InitializeComponent();
        }
    }
}
