/*
 * Code-behind for a WPF user control that adds no behaviour of its own; everything it displays is
 * declared in the matching XAML.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureSelectionForPayment
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PostFixtureSelectionForPaymentTabView.xaml
    /// </summary>
    public partial class PostFixtureSelectionForPaymentTabView : UserControl
    {
        public PostFixtureSelectionForPaymentTabView()
        {
            // Must run in the constructor so the elements declared in XAML exist before the
            // control is shown.
            this.InitializeComponent();
        }
    }
}
