/*
 * Code-behind for a user control that only calls InitializeComponent to build its markup and adds
 * no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AwaitingFinalisationConsolidated
{
    /// <summary>
    /// Interaction logic for FinalisePaymentNSDialogView.xaml
    /// </summary>
    public partial class FinalisePaymentNSDialogView : UserControl
    {
        public FinalisePaymentNSDialogView()
        {
            InitializeComponent();
        }
    }
}
