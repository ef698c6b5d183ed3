/*
 * Code-behind for a WPF user control that adds no logic of its own, so its layout and behaviour
 * come from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.Overview
{
    /// <summary>
    /// Interaction logic for APBankPaymentSummaryNavigationView.xaml
    /// </summary>
    public partial class APBankPaymentSummaryNavigationView : UserControl
    {
        public APBankPaymentSummaryNavigationView()
        {
            // Builds the elements declared in the XAML; any named element is null until this call
            // returns.
            InitializeComponent();
        }
    }
}
