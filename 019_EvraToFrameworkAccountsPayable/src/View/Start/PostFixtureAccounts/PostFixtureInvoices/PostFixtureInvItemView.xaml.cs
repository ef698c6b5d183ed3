/*
 * Code-behind for a WPF user control whose content is defined in XAML; constructing it only loads
 * that markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureInvoices;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureInvoices
{
    /// <summary>
    /// Interaction logic for PostFixtureInvItemView.xaml
    /// </summary>
    public partial class PostFixtureInvItemView : UserControl
    {
        public PostFixtureInvItemView()
        {
            // Builds the element tree from the markup.
            InitializeComponent();
        }        
    }
}
