/*
 * Code-behind for a WPF user control whose whole visual content comes from its paired XAML markup;
 * it adds no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureSelectionForPayment.PostFixtureSelectionForPaymentSubTab
{
    /// <summary>
    /// Interaction logic for PostFixtureSelectionForPaymentTypeTabView.xaml
    /// </summary>
    public partial class PostFixtureSelectionForPaymentTypeTabView : UserControl
    {
        public PostFixtureSelectionForPaymentTypeTabView()
        {
            // Loads and connects the paired XAML, so without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
